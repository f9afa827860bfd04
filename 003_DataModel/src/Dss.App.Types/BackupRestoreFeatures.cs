namespace IXVEVO.Dss.App.Types
{
    using System;

    /// <summary>
    /// The DSS features a backup or restore covers, or whose settings a restore merges into the existing ones.
    /// </summary>
    [Flags]
    [Serializable]
    public enum BackupRestoreFeatures
    {
        /// <summary>No feature.</summary>
        None = 0,

        /// <summary>Send to folder settings.</summary>
        Folder = 1,

        /// <summary>Email settings.</summary>
        Email = 2,

        /// <summary>Address book.</summary>
        AddressBook = 4,

        /// <summary>Templates.</summary>
        Templates = 8,

        /// <summary>Workflows.</summary>
        Workflow = 16,
    }
}
