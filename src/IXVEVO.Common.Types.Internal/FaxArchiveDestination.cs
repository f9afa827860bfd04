namespace IXVEVO.Common.Types.Internal
{
    /// <summary>
    /// Where a device archives a copy of its faxes (the analog fax archive settings: an e-mail address, an FTP
    /// server or a network (UNC) folder, each with its own fields in the analog fax settings binding).
    /// </summary>
    public enum FaxArchiveDestination
    {
        /// <summary>An e-mail address</summary>
        Email,
        /// <summary>A folder on an FTP server</summary>
        Ftp,
        /// <summary>A network (UNC) folder</summary>
        Folder
    }
}
