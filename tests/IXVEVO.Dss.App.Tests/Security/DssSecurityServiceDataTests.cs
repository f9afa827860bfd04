using System.Collections.Generic;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Framework.Security;
using Xunit;

namespace IXVEVO.Dss.App.Tests.Security
{
	/// <summary>
	/// The DSS security data: what the data contract sets through its settable lists is what the security
	/// service reads through its read-only views.
	/// </summary>
	public class DssSecurityServiceDataTests
	{
		[Fact]
		public void SecureFeaturesSetThroughTheDataContractAreTheServicesFeatures()
		{
			var feature = new DssSecureFeature();
			var data = new DssSecurityServiceData { FeatureList = new List<ISecureFeature> { feature } };

			// SecureFeatures shows the very object set through FeatureList.
			Assert.Same(feature, Assert.Single(data.SecureFeatures));
			data.FeatureList.Add(new DssSecureFeature());
			// An item added to FeatureList afterwards shows up in SecureFeatures too, so the view
			// is live, not a copy.
			Assert.Equal(2, data.SecureFeatures.Count);
		}

		[Fact]
		public void FeaturePermissionsSetThroughTheDataContractAreTheFeaturesPermissions()
		{
			var permission = new Permission();
			var feature = new DssSecureFeature { SettableFeaturePermission = permission, SubFeaturePermissionList = new List<IPermissionInfo> { permission } };

			// The settable permission is the one read back, by identity.
			Assert.Same(permission, feature.FeaturePermission);
			Assert.Same(permission, Assert.Single(feature.SubFeaturePermissions));
		}

		/// <summary>
		/// An empty permission, needed only so Assert.Same can check identity.
		/// </summary>
		private class Permission : IPermissionInfo
		{
		}
	}
}
