namespace IXVEVO.Dss.DeviceAdapterCreator.ConstantsAndTypes
{
    /// <summary>
    /// One device element of an import/export device list.
    /// </summary>
    public class EmImportExportElementData
    {
        /// <summary>
        /// The configuration the device is imported with.
        /// </summary>
        public ImportConfigurationData ImportConfigurationData { get; set; }
    }
}
