using System;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Specifies how a restore operation was performed.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
    [Flags]
    public enum RestoreOperationModes
    {
        /// <summary>
        /// No restoration occurred
        /// </summary>
        None = 0x0,
        /// <summary>
        /// Restored from an existing installation.
        /// </summary>
        InplaceUpgrade = 0x1,
        /// <summary>
        /// Restored from a backup package and bind devices.
        /// </summary>
        BackupRestoreBindDevicesE = 0x2,
        /// <summary>
        /// Restored from a backup package and bind devices.
        /// </summary>
        BackupRestoreBindDevicesUE = 0x3,
        /// <summary>
        /// Restored from a backup package.
        /// </summary>
        BackupRestoreE = 0x4,
        /// <summary>
        /// Restored from a backup package.
        /// </summary>
        BackupRestoreUE = 0x5
    }
}
