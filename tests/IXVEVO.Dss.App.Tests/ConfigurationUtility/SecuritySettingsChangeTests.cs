/*
 * Tests that security settings read from XML, and role policies built in code, report IsDirty by
 * comparing their current values with a baseline fixed by AcceptChanges. An edit inside a nested
 * item, such as one secure feature or one role's permission list, makes the whole object dirty.
 * Putting the old value back makes it clean again without any further call. Calling AcceptChanges
 * again makes the current values the new baseline.
 */
using System.IO;
using System.Xml.Serialization;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.App.Web.Services.RolePolicyAgent.Data;
using IXVEVO.Mfp.App.Web.Services.Security.Data;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ConfigurationUtility
{
    /// <summary>
    /// The security settings and the role policies read from their resources tell whether they were changed since:
    /// the security model sends only what changed.
    /// </summary>
    public class SecuritySettingsChangeTests
    {
        /// <summary>
        /// Per the asserts below, the text enabled reads as EnableDisable.Enable and Delayed reads
        /// as ResetAfterJobStartMode.Delayed.
        /// </summary>
        private const string SecurityServiceXml =
            "<SecurityService><DefaultAuthenticationAgent>Ldap</DefaultAuthenticationAgent>" +
            "<SecureFeatures><SecureFeature><FeatureId>Email</FeatureId><PermissionId>ScanSendSendToEmail</PermissionId>" +
            "<AuthenticationAgent>Ldap</AuthenticationAgent></SecureFeature></SecureFeatures>" +
            "<ResetAfterJobStart>enabled</ResetAfterJobStart><ResetAfterJobStartMode>Delayed</ResetAfterJobStartMode></SecurityService>";

        [Fact]
        public void SecurityServiceSettingsAreDirtyWhileTheyDifferFromTheReadOnes()
        {
            SecurityServiceData settings = (SecurityServiceData)new XmlSerializer(typeof(SecurityServiceData)).Deserialize(new StringReader(SecurityServiceXml));
            // Fixes the values just read as the baseline, so the object starts clean.
            settings.AcceptChanges();
            Assert.Equal(EnableDisable.Enable, settings.ResetAfterJobStart.Value);
            Assert.Equal(ResetAfterJobStartMode.Delayed, settings.ResetAfterJobStartMode);
            Assert.False(settings.IsDirty);

            // The change is inside the first secure feature, and the top-level IsDirty still
            // reports it.
            settings.SecureFeatures[0].AuthenticationAgent = "Windows";
            Assert.True(settings.IsDirty);
            // Restoring the read value makes the settings clean again, so dirtiness is a
            // comparison of values.
            settings.SecureFeatures[0].AuthenticationAgent = "Ldap";
            Assert.False(settings.IsDirty);

            settings.ResetAfterJobStart = EnableDisable.Disable;
            Assert.True(settings.IsDirty);
            // AcceptChanges keeps Disable as the new baseline, and the settings turn clean without
            // restoring Enable.
            settings.AcceptChanges();
            Assert.False(settings.IsDirty);
        }

        [Fact]
        public void RolePoliciesAreDirtyWhenARoleGrantsOtherPermissions()
        {
            RolePolicyAgentServiceData policies = new RolePolicyAgentServiceData();
            Role user = new Role { Id = "DeviceUser", Name = "Device User" };
            user.Permissions.AddRange(new[] { "Copy", "ScanSendSendToEmail" });
            policies.Roles.Add(user);
            // The role and its two permissions become the baseline.
            policies.AcceptChanges();
            Assert.False(policies.IsDirty);

            user.Permissions.Remove("Copy");
            Assert.True(policies.IsDirty);
            // The list is now ScanSendSendToEmail followed by Copy, the reverse of the baseline
            // order, yet the policies are clean, so the order of permissions does not count.
            user.Permissions.Add("Copy");
            Assert.False(policies.IsDirty);

            policies.Roles.Add(new Role { Id = "Custom" });
            // A role that is not in the baseline makes the policies dirty. This line checks the
            // Dirty property rather than IsDirty.
            Assert.True(policies.Dirty);
        }
    }
}
