namespace IXVEVO.Dss.DeviceAdapterCreator.ConstantsAndTypes
{
    /// <summary>
    /// The functions an imported device was configured with; those it does not have are null.
    /// </summary>
    public class ImportConfigurationData
    {
        public ImportedDeviceConfiguration ScanAndFax { get; set; }

        public ImportedDeviceConfiguration Fax { get; set; }

        public ImportedDeviceConfiguration Imaging { get; set; }
    }
}
