#pragma warning disable 1591

namespace IXVEVO.Dss.App.Types
{
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using IXVEVO.Common.System.DataModel.Classification;
	using IXVEVO.Common.System.DataModel;


	/// <summary>
	/// This class is generated using DataModelGenerator, based on the XML document containing the schema.
	/// </summary>
	[GeneratedCode("DataModelGenerator", "1")]
	[DataModelContract]
	[DataOwner(DataOwner.Service)]
	[Serializable]
	public class DssSecurityServiceData : IXVEVO.Mfp.App.Framework.Security.SecurityServiceData, IDssSecurityServiceData
	{
		private List<IXVEVO.Mfp.App.Framework.Security.ICommonAgentSettings> _authenticationAgentList;
		private List<IXVEVO.Mfp.App.Framework.Security.ICommonPolicyAgentSettings> _policyAgentList;
		private List<IXVEVO.Mfp.App.Framework.Security.ISecureFeature> _featureList;
		private static bool cinit;
		private static object cinitLock = new object();

		#region Feature Names
		public static string ProductFaxFeature
		{
			get;
		}

		public static string SendToEmailFeature
		{
			get;
		}

		public static string AddressBookFeature
		{
			get;
		}

		public static string SendToFolderFeature
		{
			get;
		}

		public static string WorkflowFeature
		{
			get;
		}

		public static string EmailFeature
		{
			get;
		}

		public static string FaxFeature
		{
			get;
		}

		public static string FolderFeature
		{
			get;
		}

		public static string CustomKeyFeature
		{
			get;
		}

		public static string CopyFeature
		{
			get;
		}

		public static string JobStorageFeature
		{
			get;
		}

		public static string CreateStoredJobFeature
		{
			get;
		}

		public static string SignInAtWalkupFeature
		{
			get;
		}

		public static string SharePoint
		{
			get;
		}
		#endregion

		#region Property Getters and Setters
		/// <summary>
		/// property AuthenticationAgentList
		/// </summary>
		public List<IXVEVO.Mfp.App.Framework.Security.ICommonAgentSettings> AuthenticationAgentList
		{
			get
			{
				return this._authenticationAgentList;
			}
			set
			{
				this._authenticationAgentList = value;
				base.AuthenticationAgents = value == null ? null : value.AsReadOnly();
			}
		}

		/// <summary>
		/// property PolicyAgentList
		/// </summary>
		public List<IXVEVO.Mfp.App.Framework.Security.ICommonPolicyAgentSettings> PolicyAgentList
		{
			get
			{
				return this._policyAgentList;
			}
			set
			{
				this._policyAgentList = value;
				base.PolicyAgents = value == null ? null : value.AsReadOnly();
			}
		}

		/// <summary>
		/// property FeatureList
		/// </summary>
		public List<IXVEVO.Mfp.App.Framework.Security.ISecureFeature> FeatureList
		{
			get
			{
				return this._featureList;
			}
			set
			{
				this._featureList = value;
				base.SecureFeatures = value == null ? null : value.AsReadOnly();
			}
		}

		/// <summary>
		/// Overriden property necessary for data contract usage.
		/// </summary>
		public override System.Collections.ObjectModel.ReadOnlyCollection<IXVEVO.Mfp.App.Framework.Security.ICommonAgentSettings> AuthenticationAgents
		{
			get
			{
				return IXVEVO.Common.System.DataModel.DataModelUtils.GetInterfaceNotification<System.Collections.ObjectModel.ReadOnlyCollection<IXVEVO.Mfp.App.Framework.Security.ICommonAgentSettings>>(this, () => base.AuthenticationAgents);
			}
		}

		/// <summary>
		/// Overriden property necessary for data contract usage.
		/// </summary>
		public override System.Collections.ObjectModel.ReadOnlyCollection<IXVEVO.Mfp.App.Framework.Security.ICommonPolicyAgentSettings> PolicyAgents
		{
			get
			{
				return IXVEVO.Common.System.DataModel.DataModelUtils.GetInterfaceNotification<System.Collections.ObjectModel.ReadOnlyCollection<IXVEVO.Mfp.App.Framework.Security.ICommonPolicyAgentSettings>>(this, () => base.PolicyAgents);
			}
		}

		/// <summary>
		/// Overriden property necessary for data contract usage.
		/// </summary>
		public override System.Collections.ObjectModel.ReadOnlyCollection<IXVEVO.Mfp.App.Framework.Security.ISecureFeature> SecureFeatures
		{
			get
			{
				return IXVEVO.Common.System.DataModel.DataModelUtils.GetInterfaceNotification<System.Collections.ObjectModel.ReadOnlyCollection<IXVEVO.Mfp.App.Framework.Security.ISecureFeature>>(this, () => base.SecureFeatures);
			}
		}

		#endregion
	}
}

#pragma warning restore 1591
