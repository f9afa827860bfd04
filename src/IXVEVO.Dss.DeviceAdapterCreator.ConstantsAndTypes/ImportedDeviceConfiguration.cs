namespace IXVEVO.Dss.DeviceAdapterCreator.ConstantsAndTypes
{
    /// <summary>
    /// Configuration of one function (scan and fax, fax, imaging) of an imported device.
    /// </summary>
    public class ImportedDeviceConfiguration
    {
        /// <summary>
        /// Where the device is found on the network.
        /// </summary>
        public PhysicalAddress PhysicalAddress { get; set; }
    }
}
