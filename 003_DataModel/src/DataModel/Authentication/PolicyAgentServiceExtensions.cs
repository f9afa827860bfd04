using System;
using System.Collections.Generic;
using IXVEVO.Mfp.Device.PermissionSets;
using PermissionSet = IXVEVO.Mfp.App.Framework.Security.PermissionSet;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
    /// <summary>
    /// Provides some Copier Configuration-specific helper methods to be applied
    /// to instances of IXVEVO.Mfp.App.Web.Services.PolicyAgent.IPolicyAgentService.
    /// </summary>
    public static partial class PolicyAgentServiceExtensions
    {
        #region Public Methods

        /// <summary>
        /// Returns true if the customized roles have the same number of Permission Sets and all
        /// of the Permission Sets have the same contents. Returns false otherwise.
        /// </summary>
        /// <param name="origRole">1st Role to be compared.</param>
        /// <param name="updatedRole">2nd Role to be compared.</param>
        /// <returns>true if the customized roles have the same number of Permission Sets and all
        /// of the Permission Sets have the same contents, false otherwise.</returns>
        public static bool Customized_Roles_Are_Same(DssRole origRole, DssRole updatedRole)
        {
            // make sure both roles are customizable
            if (!Role_Is_Customizable(origRole))
            {
                // Both roles must be customizable; a built-in read-only role is an error here, not
                // a false result.
                throw new InvalidOperationException("The origRole is not customizable!");
            }

            if (!Role_Is_Customizable(updatedRole))
            {
                throw new InvalidOperationException("The updatedRole is not customizable!");
            }

            // have different permissionSet counts? the roles cannot be the same
            int customizedRolesPermSetCount = origRole.UniqueIdentifier == 0 ||
                                               updatedRole.UniqueIdentifier == 0
                                                  ? Form_CustomizedRole_Extension.
                                                        PERMISSION_SETS_IN_EVERY_CUSTOMIZED_ROLE
                                                  : 1;
                // we don't need to customize role permission's sets for No Auth or Logged In user roles
            if ((origRole.PermissionSetCount != updatedRole.PermissionSetCount) ||
                (origRole.PermissionSetCount != customizedRolesPermSetCount))
            {
                // The counts must match each other and the expected count. The expected count is
                // PERMISSION_SETS_IN_EVERY_CUSTOMIZED_ROLE when either UniqueIdentifier is 0, else
                // 1. Example: two roles with UniqueIdentifier 5 and two sets each return false.
                return false;
            }

            
            // compare each permSet in customized role against the corresponding permSet in
            // the default role
            for (int psIndex = 0; psIndex < origRole.PermissionSetCount; psIndex++)
            {
                // Sets are paired by index, so the same sets in a different order compare as
                // different. Both counts are equal here, so the index is in range for both roles.
                PermissionSet origRolePermSet = origRole.PermissionSets[psIndex];
                PermissionSet updatedRolePermSet = updatedRole.PermissionSets[psIndex];

                // have different Authentications? the roles cannot be the same
                if (origRolePermSet.Authentications != updatedRolePermSet.Authentications)
                {
                    // The Authentications of each pair must be equal.
                    return false;
                }

                // compare PermissionSetProperties - if one of them is null and the other one isn't 
                // then the sets are different. It's also possible that both sets can be null -
                // this can happen when origRole is not customizable
                if (origRolePermSet.Properties == null && updatedRolePermSet.Properties != null ||
                    origRolePermSet.Properties != null && updatedRolePermSet.Properties == null)
                {
                    // Exactly one side has properties.
                    return false;
                }

                // if both properties are null, then do not validate further, can move on to the next
                // permission set
                if (origRolePermSet.Properties == null && updatedRolePermSet.Properties == null)
                {
                    // Neither side has properties, so this pair counts as equal.
                    continue;
                }

                // compare permission set properties
                IXVEVO.Mfp.App.Framework.Security.PermissionSetProperties origPSProps =
                    origRolePermSet.Properties;

                // From here only the number of Locations is compared; their contents and the other
                // properties are not.
                IXVEVO.Mfp.App.Framework.Security.PermissionSetProperties updatedPSProps =
                    updatedRolePermSet.Properties;

                // have different number of sip urls? the roles cannot be the same
                if (origPSProps.Locations.Length != updatedPSProps.Locations.Length)
                {
                    return false;
                }
            }

            // Every pair matched on authentications, presence of properties and Locations count.
            return true;
        }

        /// <summary>
        /// Returns true if the permissions of <paramref name="role"/> can be customized: it is not a built-in
        /// read-only role.
        /// </summary>
        public static bool Role_Is_Customizable(DssRole role)
        {
            // The built-in read-only flag is the only test.
            return !role.IsBuiltInReadOnlyRole;
        }

        #endregion
    }

    /// <summary>
    /// Maps permission ids to localization string ids. Several ids share one string: FarmCopyEnable
    /// and Copy both give "Toggle_Permission_Copy". A new permission needs an entry here, or the
    /// lookup below throws.
    /// </summary>
    internal class SecureAppLocalizationHelper
    {
        #region Internal Methods, Properties, Fields, Constructors
        /// <summary>
        /// A mapping of permission Ids to their respective localization Ids
        /// </summary>
        private static Dictionary<string, string> s_PermissionIdToLocalizationIdMap = new Dictionary<string, string>
            {{PermissionId.Copy, "Toggle_Permission_Copy"},
            {PermissionId.FaxJobSend, "Toggle_Permission_Fax"},
            {PermissionId.CopyColor, "Toggle_Permission_Copy_Color"},
            {PermissionId.FaxJobBroadcastSend, "Toggle_Permission_Fax_Broadcast_Send"},
            {PermissionId.ScanSendSendToEmail, "Toggle_Permission_Send_To_Email"},
            {PermissionId.ScanSendSendToFolder, "Toggle_Permission_Send_To_Folder"},
            {PermissionId.ScanSendSendToUserFolder, "Toggle_Permission_Send_To_User_Folder"},
            {PermissionId.ScanSendSendToUsb, "Toggle_Permission_Send_To_Usb"},
            {PermissionId.AddressBookViewAccess, "Toggle_Permission_AddressBook_View_Access"},
            {PermissionId.AddressBookEditAccess, "Toggle_Permission_AddressBook_Edit_Access"},
            {PermissionId.AddressBookDeleteAccess, "Toggle_Permission_AddressBook_Delete_Access"},
            { PermissionId.FarmCopyEnable, "Toggle_Permission_Copy" },
            { PermissionId.FarmFcScan, "Toggle_Permission_ScanToFax" },
            { PermissionId.FarmScanToEmail, "Toggle_Permission_Send_To_Email" },
            { PermissionId.FarmScanToSMB, "Toggle_Permission_Send_To_Folder" },
            { PermissionId.FarmScanToUSB, "Toggle_Permission_Send_To_Usb" },
            { PermissionId.FarmJobPrinting, "Toggle_Printing" },
            { PermissionId.FarmEpUsePrintApplication, "Toggle_Permission_ePrint" },
            { PermissionId.FarmDistributionSchedule, "Toggle_Permission_ScheduledDistribution" },
            { PermissionId.FarmDistributionReceive, "Toggle_Permission_ActiveQuickSetsDistribution" },
            { PermissionId.FarmDistributionEnable, "Toggle_Permission_Distribution" },
            { PermissionId.FarmFolderCreate, "Toggle_Permission_Folder_Create" },
            { PermissionId.FarmFolderDelete, "Toggle_Permission_Folder_Delete" },
            { PermissionId.FarmFolderModifyAccessControl, "Toggle_Permission_Folder_ModifyAccessControl" },
            { PermissionId.FarmScannerCopyEnable, "Toggle_Permission_Scanner_Copy" },
            { PermissionId.FarmScannerScanToEmail, "Toggle_Permission_Scanner_Send_To_Email" },
            { PermissionId.FarmScannerScanToFolder, "Toggle_Permission_Scanner_Send_To_Folder" },
                                                                                              };

        /// <summary>
        /// Gets the localization Id that corresponds to the given permission Id
        /// </summary>
        /// <param name="permissionId">The permission id of interest</param>
        /// <returns></returns>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException"></exception>
        public static string GetPermissionSetSelectionStringIdFromPermissionId(string permissionId)
        {            
            // A null id throws ArgumentNullException from ContainsKey before this check is
            // reached.
            if (s_PermissionIdToLocalizationIdMap.ContainsKey(permissionId) == false)
            {
                Exception ex = new KeyNotFoundException("No Localization Id could be found for the given permission Id");
                // The unknown id goes in Data["PermissionId"], so a handler can read which id had
                // no string.
                ex.Data.Add("PermissionId", permissionId);
                throw ex;
            }

            return s_PermissionIdToLocalizationIdMap[permissionId];
       }
        #endregion
    }
}
