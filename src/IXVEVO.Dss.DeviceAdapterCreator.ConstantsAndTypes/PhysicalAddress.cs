namespace IXVEVO.Dss.DeviceAdapterCreator.ConstantsAndTypes
{
    /// <summary>
    /// Where an imported device is found on the network.
    /// </summary>
    public class PhysicalAddress
    {
        /// <summary>
        /// Network ID (address:port) of the device.
        /// </summary>
        public string NetworkId { get; set; }
    }
}
