/*
 * Checks Customized_Roles_Are_Same and the lookup from permission id to selection string id. Each
 * role is a private IRole wrapped in DssRole, with its identifier, read-only flag and permission
 * sets chosen per case. Set builds a permission set from an authentication name and, when given, a
 * locations array of that length. Each assertion changes one thing from a base role, so a failure
 * points at the single property the comparison missed.
 */
using System;
using System.Collections.Generic;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication;
using IXVEVO.Mfp.App.Framework.Security;
using IXVEVO.Mfp.Device.PermissionSets;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ConfigurationUtility
{
    /// <summary>
    /// Two customized roles are the same when they hold the same number of permission sets (one per sign-in method for
    /// the roles identified 0, else one) and each pair of sets has the same authentications and the same number of
    /// locations; only customizable roles can be compared.
    /// </summary>
    public class CustomizedRoleComparisonTests
    {
        [Fact]
        public void RolesAreSameOnlyWithEqualPermissionSets()
        {
            DssRole original = Role(0, false, Set("Windows", 1), Set("Ldap", 2), Set("NovellNds", null));

            // The first copy is identical, so it compares equal. The next four change, in turn, an
            // authentication name, the Ldap location count from 2 to 3, NovellNds from no
            // properties to one location, and the count of sets from three to two.
            Assert.True(PolicyAgentServiceExtensions.Customized_Roles_Are_Same(original,
                Role(0, false, Set("Windows", 1), Set("Ldap", 2), Set("NovellNds", null))));
            Assert.False(PolicyAgentServiceExtensions.Customized_Roles_Are_Same(original,
                Role(0, false, Set("Windows", 1), Set("Kerberos", 2), Set("NovellNds", null))));
            Assert.False(PolicyAgentServiceExtensions.Customized_Roles_Are_Same(original,
                Role(0, false, Set("Windows", 1), Set("Ldap", 3), Set("NovellNds", null))));
            Assert.False(PolicyAgentServiceExtensions.Customized_Roles_Are_Same(original,
                Role(0, false, Set("Windows", 1), Set("Ldap", 2), Set("NovellNds", 1))));
            Assert.False(PolicyAgentServiceExtensions.Customized_Roles_Are_Same(original,
                Role(0, false, Set("Windows", 1), Set("Ldap", 2))));
            // Roles identified 7 and 8 with one identical set each compare equal, so the
            // identifier itself is not compared. The test expects false when such roles carry two
            // sets each.
            Assert.True(PolicyAgentServiceExtensions.Customized_Roles_Are_Same(Role(7, false, Set("Windows", 1)),
                Role(8, false, Set("Windows", 1))));
            Assert.False(PolicyAgentServiceExtensions.Customized_Roles_Are_Same(Role(7, false, Set("Windows", 1), Set("Ldap", 2)),
                Role(8, false, Set("Windows", 1), Set("Ldap", 2))));
        }

        [Fact]
        public void BuiltInReadOnlyRoleCannotBeCompared()
        {
            DssRole readOnly = Role(0, true, Set("Windows", 1), Set("Ldap", 2), Set("NovellNds", null));
            DssRole customizable = Role(0, false, Set("Windows", 1), Set("Ldap", 2), Set("NovellNds", null));

            // Building a role with builtInReadOnly true makes it read-only and of type BuiltIn.
            // The exception is expected whichever argument that role is.
            Assert.Throws<InvalidOperationException>(() => PolicyAgentServiceExtensions.Customized_Roles_Are_Same(readOnly, customizable));
            Assert.Throws<InvalidOperationException>(() => PolicyAgentServiceExtensions.Customized_Roles_Are_Same(customizable, readOnly));
        }

        [Fact]
        public void UnknownPermissionHasNoSelectionString()
        {
            // FarmScanToSMB has a known string id. An unknown id throws KeyNotFoundException with
            // the id stored in Data under "PermissionId", so a caller can tell which id failed.
            Assert.Equal("Toggle_Permission_Send_To_Folder", SecureAppLocalizationHelper.GetPermissionSetSelectionStringIdFromPermissionId(PermissionId.FarmScanToSMB));

            KeyNotFoundException error = Assert.Throws<KeyNotFoundException>(() => SecureAppLocalizationHelper.GetPermissionSetSelectionStringIdFromPermissionId("NoSuchPermission"));
            Assert.Equal("NoSuchPermission", error.Data["PermissionId"]);
        }

        /// <summary>
        /// With null locations, Properties stays unset, which the comparison must tell apart from a
        /// set with locations. Only the array length carries the count, since its entries stay
        /// null.
        /// </summary>
        private static PermissionSet Set(string authentications, int? locations)
        {
            PermissionSet set = new PermissionSet();
            set.Authentications = authentications;
            if (locations.HasValue)
            {
                set.Properties = new PermissionSetProperties();
                set.Properties.Locations = new string[locations.Value];
            }
            return set;
        }

        private static DssRole Role(int uniqueIdentifier, bool builtInReadOnly, params PermissionSet[] sets)
        {
            return new DssRole(new DeviceRole(uniqueIdentifier, builtInReadOnly, sets));
        }

        /// <summary>A device role as the role policy agent gives it.</summary>
        private class DeviceRole : IRole
        {
            public DeviceRole(int uniqueIdentifier, bool builtInReadOnly, PermissionSet[] sets)
            {
                UniqueIdentifier = uniqueIdentifier;
                // A role that is not read-only gets RoleType.Guest. RoleId, PermissionSet and Name
                // are the same fixed values for every role built here, so they cannot make two
                // roles differ.
                Type = builtInReadOnly ? RoleType.BuiltIn : RoleType.Guest;
                IsReadOnly = builtInReadOnly;
                PermissionSets = sets;
            }

            public RoleId RoleId { get { return RoleId.Guest; } }
            public IDataModelCollection<string> PermissionSet { get { return new DataModelCollection<string>(); } }
            public string Name { get { return "Role"; } }
            public RoleType Type { get; private set; }
            public bool IsReadOnly { get; private set; }
            public int UniqueIdentifier { get; private set; }
            public PermissionSet[] PermissionSets { get; private set; }
        }
    }
}
