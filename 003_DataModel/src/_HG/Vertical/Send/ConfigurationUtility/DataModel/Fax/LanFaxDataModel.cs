namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Values of the LAN fax settings page.
    /// </summary>
    public static class LanFaxDataModel
    {
        /// <summary>
        /// The text the LAN fax folder (UNC path) box starts with before a folder is entered: the "\\" a UNC path
        /// begins with.
        /// </summary>
        public const string LanFaxDefaultUNCPath = @"\\";
    }
}
