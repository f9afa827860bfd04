namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing
{
    /// <summary>
    /// Used to identify the device's architecture; legacy PHUI devices were
    /// based on VxWorks, while the more current architecture is based onWinCE.
    /// </summary>
    internal enum DeviceType
    {
        /// <summary>
        /// Legacy is 0, so a field never set reads as Legacy.
        /// </summary>
        Legacy,
        Jedi
    }
}
