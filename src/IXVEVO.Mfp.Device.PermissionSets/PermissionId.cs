namespace IXVEVO.Mfp.Device.PermissionSets
{
    /// <summary>
    /// Data-dictionary ids of the device permissions a role can grant (the ones the code names).
    /// No file gives their values: an id is its own name.
    /// </summary>
    public static class PermissionId
    {
        /// <summary>Permission id "Copy".</summary>
        public const string Copy = "Copy";

        /// <summary>Permission id "FaxJobSend".</summary>
        public const string FaxJobSend = "FaxJobSend";

        /// <summary>Permission id "CopyColor".</summary>
        public const string CopyColor = "CopyColor";

        /// <summary>Permission id "FaxJobBroadcastSend".</summary>
        public const string FaxJobBroadcastSend = "FaxJobBroadcastSend";

        /// <summary>Permission id "ScanSendSendToEmail".</summary>
        public const string ScanSendSendToEmail = "ScanSendSendToEmail";

        /// <summary>Permission id "ScanSendSendToFolder".</summary>
        public const string ScanSendSendToFolder = "ScanSendSendToFolder";

        /// <summary>Permission id "ScanSendSendToUserFolder".</summary>
        public const string ScanSendSendToUserFolder = "ScanSendSendToUserFolder";

        /// <summary>Permission id "ScanSendSendToUsb".</summary>
        public const string ScanSendSendToUsb = "ScanSendSendToUsb";

        /// <summary>Permission id "AddressBookViewAccess".</summary>
        public const string AddressBookViewAccess = "AddressBookViewAccess";

        /// <summary>Permission id "AddressBookEditAccess".</summary>
        public const string AddressBookEditAccess = "AddressBookEditAccess";

        /// <summary>Permission id "AddressBookDeleteAccess".</summary>
        public const string AddressBookDeleteAccess = "AddressBookDeleteAccess";

        /// <summary>Permission id "FarmCopyEnable".</summary>
        public const string FarmCopyEnable = "FarmCopyEnable";

        /// <summary>Permission id "FarmFcScan".</summary>
        public const string FarmFcScan = "FarmFcScan";

        /// <summary>Permission id "FarmScanToEmail".</summary>
        public const string FarmScanToEmail = "FarmScanToEmail";

        /// <summary>Permission id "FarmScanToSMB".</summary>
        public const string FarmScanToSMB = "FarmScanToSMB";

        /// <summary>Permission id "FarmScanToUSB".</summary>
        public const string FarmScanToUSB = "FarmScanToUSB";

        /// <summary>Permission id "FarmJobPrinting".</summary>
        public const string FarmJobPrinting = "FarmJobPrinting";

        /// <summary>Permission id "FarmEpUsePrintApplication".</summary>
        public const string FarmEpUsePrintApplication = "FarmEpUsePrintApplication";

        /// <summary>Permission id "FarmDistributionSchedule".</summary>
        public const string FarmDistributionSchedule = "FarmDistributionSchedule";

        /// <summary>Permission id "FarmDistributionReceive".</summary>
        public const string FarmDistributionReceive = "FarmDistributionReceive";

        /// <summary>Permission id "FarmDistributionEnable".</summary>
        public const string FarmDistributionEnable = "FarmDistributionEnable";

        /// <summary>Permission id "FarmFolderCreate".</summary>
        public const string FarmFolderCreate = "FarmFolderCreate";

        /// <summary>Permission id "FarmFolderDelete".</summary>
        public const string FarmFolderDelete = "FarmFolderDelete";

        /// <summary>Permission id "FarmFolderModifyAccessControl".</summary>
        public const string FarmFolderModifyAccessControl = "FarmFolderModifyAccessControl";

        /// <summary>Permission id "FarmScannerCopyEnable".</summary>
        public const string FarmScannerCopyEnable = "FarmScannerCopyEnable";

        /// <summary>Permission id "FarmScannerScanToEmail".</summary>
        public const string FarmScannerScanToEmail = "FarmScannerScanToEmail";

        /// <summary>Permission id "FarmScannerScanToFolder".</summary>
        public const string FarmScannerScanToFolder = "FarmScannerScanToFolder";
    }
}
