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
	[DataModelContract()]
	[DataOwner(DataOwner.Service)]
	[Serializable()]
	public class DssSecureFeature : IXVEVO.Mfp.App.Framework.Security.SecureFeature, IDssSecureFeature
	{
		private IXVEVO.Mfp.App.Framework.Security.IPermissionInfo _settableFeaturePermission;
		private List<IXVEVO.Mfp.App.Framework.Security.IPermissionInfo> _subFeaturePermissionList;
		private static bool cinit;
		private static object cinitLock = new object();

		#region Property Getters and Setters
		/// <summary>
		/// property SettableFeaturePermission
		/// </summary>
		public IXVEVO.Mfp.App.Framework.Security.IPermissionInfo SettableFeaturePermission
		{
			get
			{
				return this._settableFeaturePermission;

			}
			set
			{
				this._settableFeaturePermission = value;
				base.FeaturePermission = value;
			}
		}
		
		/// <summary>
		/// property SubFeaturePermissionList
		/// </summary>
		public List<IXVEVO.Mfp.App.Framework.Security.IPermissionInfo> SubFeaturePermissionList
		{
			get
			{
				return this._subFeaturePermissionList;

			}
			set
			{
				this._subFeaturePermissionList = value;
				base.SubFeaturePermissions = value == null ? null : value.AsReadOnly();
			}
		}
		
		/// <summary>
		/// Overriden property necessary for data contract usage.
		/// </summary>
		public override IXVEVO.Mfp.App.Framework.Security.IPermissionInfo FeaturePermission
		{
			get
			{
				return IXVEVO.Common.System.DataModel.DataModelUtils.GetInterfaceNotification<IXVEVO.Mfp.App.Framework.Security.IPermissionInfo>(this, () => base.FeaturePermission);
			}
		}
		
		/// <summary>
		/// Overriden property necessary for data contract usage.
		/// </summary>
		public override System.Collections.ObjectModel.ReadOnlyCollection<IXVEVO.Mfp.App.Framework.Security.IPermissionInfo> SubFeaturePermissions
		{
			get
			{
				return IXVEVO.Common.System.DataModel.DataModelUtils.GetInterfaceNotification<System.Collections.ObjectModel.ReadOnlyCollection<IXVEVO.Mfp.App.Framework.Security.IPermissionInfo>>(this, () => base.SubFeaturePermissions);
			}
		}
		
		#endregion
	}
}

#pragma warning restore 1591
