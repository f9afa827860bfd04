/*
 * Tests that a role and a role's sign-in setting compare their current values with the loaded ones
 * to decide IsDirty. A change made while IsInternalUpdate is on raises no PropertyChanged and
 * leaves the role clean. Each test starts from a new instance, so the loaded values are the
 * defaults of a new object.
 */
using System.Collections.Generic;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ConfigurationUtility
{
    /// <summary>
    /// A role and a role's sign-in setting are dirty while they differ from what was loaded; a role's internal
    /// updates are neither announced nor counted.
    /// </summary>
    public class RoleChangeTrackingTests
    {
        [Fact]
        public void RoleIsDirtyWhileHasAllPermissionsDiffersFromTheLoadedValue()
        {
            DssRole role = new DssRole();
            List<string> changed = new List<string>();
            // Records the name of each property the role announces, so the test can require
            // exactly one notification, for HasAllPermissions.
            role.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            role.HasAllPermissions = true;
            Assert.True(role.IsDirty);
            Assert.Equal(new[] { "HasAllPermissions" }, changed);

            // Setting the value back to null makes the role clean again, so a new role's loaded
            // HasAllPermissions is null and dirtiness is a comparison of values, not a flag that
            // stays set.
            role.HasAllPermissions = null;
            Assert.False(role.IsDirty);
        }

        [Fact]
        public void InternalRoleUpdateIsNotAnnounced()
        {
            DssRole role = new DssRole();
            List<string> changed = new List<string>();
            role.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // From here on, the set below must neither raise PropertyChanged nor make the role
            // dirty.
            role.IsInternalUpdate = true;
            role.HasAllPermissions = true;

            Assert.Empty(changed);
            Assert.False(role.IsDirty);
        }

        [Fact]
        public void SignInSettingIsDirtyWhileItDiffersFromTheLoadedOne()
        {
            RoleSpecificAuthSetting setting = new RoleSpecificAuthSetting();

            setting.AuthenticationRequired = true;
            Assert.True(setting.IsDirty);

            // Going back to false clears IsDirty, so false is what a new setting starts with.
            setting.AuthenticationRequired = false;
            Assert.False(setting.IsDirty);
        }
    }
}
