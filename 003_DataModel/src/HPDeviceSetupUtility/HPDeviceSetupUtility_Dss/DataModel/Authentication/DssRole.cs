/*
 * Wraps a device role for the configuration utility. Its id, name, type and permission sets are
 * read through from the wrapped IRole on each access, so those properties need a role from the
 * IRole constructor. It adds a three-state HasAllPermissions flag whose changes are compared with
 * a loaded value to drive IsDirty. Updates made while IsInternalUpdate is true neither change the
 * dirty flag nor notify listeners. Static members are shared by every role: a cache of the
 * built-in read-only permission set, its total, and the workflow permission id.
 */
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.Security;
using IXVEVO.Mfp.App.Framework.Security;
using IXVEVO.Mfp.Device.Framework.Licensing;
using System;
using System.ComponentModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   public partial class DssRole : INotifyPropertyChanged
   {
      #region Properties
      private IRole m_DeviceRole;

      /// <summary>
      /// Stores a cache of the initial read-only role permissions
      /// </summary>
      static private IDataModelCollection<string> s_BuiltInReadOnlyRolePermissionSet;

      /// <summary>
      /// -1 marks the total as not yet set.
      /// </summary>
      static int s_TotalBuiltInReadOnlyPermissions = -1;

      public static string WorkflowPermissionDDId
      {
         get { return FeatureDataDictionaries.DD_Workflow_Service_Landscape_Security; }
      }

      internal static bool s_WorkflowPermissionAdded = false;
      /// <summary>
      /// This copy of the workflow id is taken once, when the type is initialized.
      /// </summary>
      static string s_WorkflowPermissionDDId = WorkflowPermissionDDId;
      #region notification properties
      // Internal flag so we only send property notifications on Role external updates
      internal bool IsInternalUpdate { get; set; }


      public static IDataModelCollection<string> BuiltInReadOnlyPermissionSet
      {
         get { return s_BuiltInReadOnlyRolePermissionSet; }
         set { s_BuiltInReadOnlyRolePermissionSet = value; }
      }

      public static int TotalBuiltInReadOnlyPermissionSet
      {
         get { return s_TotalBuiltInReadOnlyPermissions; }
         set { s_TotalBuiltInReadOnlyPermissions = value; }
      }

      private bool? m_HasAllPermissions = null;

      // We must have each role have its own property change flag
      private bool m_HasAllPermissionsUpdateFlag = false;


      public bool? HasAllPermissions
      {
         get { return m_HasAllPermissions; }
         set
         {
            m_HasAllPermissions = value;
            // The notification also recomputes the dirty flag. A set made during an internal
            // update therefore leaves IsDirty as it was.
            NotifyPropertyChanged(new PropertyChangedEventArgs("HasAllPermissions"));
         }
      }

      private bool? m_LoadedHasAllPermissions = null;
      #endregion
      public RoleId DataDictionaryId
      {
         get { return m_DeviceRole.RoleId; }
      }

      public IDataModelCollection<string> PermissionSet
      {
         get { return m_DeviceRole.PermissionSet; }
      }

      public String RoleName
      {
         get { return m_DeviceRole.Name; }
      }

      public RoleType Type
      {
         get { return m_DeviceRole.Type; }
      }

      public int PermissionsCount
      {
         get { return m_DeviceRole.PermissionSet.Count; }
      }

      public int UniqueIdentifier
      {
         get { return m_DeviceRole.UniqueIdentifier; }
      }

      public IXVEVO.Mfp.App.Framework.Security.PermissionSet[] PermissionSets
      {
         get { return m_DeviceRole.PermissionSets; }
      }

      public int PermissionSetCount
      {
         // A null array counts as zero permission sets.
         get { return m_DeviceRole.PermissionSets == null ? 0 : m_DeviceRole.PermissionSets.Length; }
      }

      internal bool IsGuestRole
      {
         get
         {
            // A role counts as the guest role if either its type or its id says guest.
            return (m_DeviceRole.Type == RoleType.Guest) || (m_DeviceRole.RoleId == RoleId.Guest);
         }
      }

      internal bool IsBuiltInReadOnlyRole
      {
         get
         {
            // Both conditions must hold: a built-in role that is not read-only does not qualify.
            return m_DeviceRole.Type == RoleType.BuiltIn && m_DeviceRole.IsReadOnly;
         }
      }
      #endregion

      #region Constructors
      /// <summary>
      /// Creates a role not yet bound to a device role.
      /// </summary>
      public DssRole()
      {
      }

      /// <summary>
      /// Creates the Configuration Utility's view of the device role <paramref name="deviceRole"/>.
      /// </summary>
      public DssRole(IRole deviceRole)
      {
         // The properties below read through to this role on every access rather than caching its
         // values.
         m_DeviceRole = deviceRole;
      }
      #endregion

      #region Internal
      internal bool IsDirty
      {
         get
         {
            // This reflects only the HasAllPermissions comparison made at the last external
            // notification.
            return m_HasAllPermissionsUpdateFlag;
         }
      }
      #endregion Internal

      #region Public Members
      #region Events
      public event PropertyChangedEventHandler PropertyChanged;
      #endregion Events

      /// <summary>
      /// On an external update (not an internal one) the role notes whether it now differs from the loaded
      /// role and tells the listeners.
      /// </summary>
      private void NotifyPropertyChanged(PropertyChangedEventArgs e)
      {
         // Internal updates, such as loading, skip both the dirty check and the listeners.
         if (IsInternalUpdate)
         {
            return;
         }
         // Example: with a loaded value of null, setting true makes the flag true, and setting
         // null again clears it.
         m_HasAllPermissionsUpdateFlag = m_HasAllPermissions != m_LoadedHasAllPermissions;
         // The handler is copied to a local so that an unsubscribe between the null check and the
         // call cannot leave it null.
         PropertyChangedEventHandler handler = PropertyChanged;
         if (handler != null)
         {
            handler(this, e);
         }
      }

      #endregion Public Members
   }
}
