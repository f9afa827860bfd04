// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using OXPd.Service.DeviceInfo;

namespace MfpDevice
{
    /// <summary>
    /// The device's identity, taken from its settings.
    /// </summary>
    public class DeviceInfoService : IDeviceInfoService
    {
        private readonly DeviceSettings settings;

        public DeviceInfoService(DeviceSettings settings)
        {
            this.settings = settings;
        }

        public ManufacturerInfo GetManufacturerInfo()
        {
            ManufacturerInfo info = new ManufacturerInfo();
            info.modelName = settings.ModelName;
            info.productNumber = settings.ProductNumber;
            info.deviceSerialNumber = settings.SerialNumber;
            info.deviceId = "MFG:HP;MDL:" + settings.ModelName + ";SN:" + settings.SerialNumber + ";";
            info.hrDeviceId = settings.ModelName;
            info.firmwareVersion = settings.FirmwareVersion;
            info.formatterSerialNumber = settings.FormatterSerialNumber;
            info.hostName = settings.HostName;
            info.ipAddress = MfpDeviceHost.Address;
            info.macAddress = settings.MacAddress;
            return info;
        }

        public CustomerInfo GetCustomerInfo()
        {
            CustomerInfo info = new CustomerInfo();
            info.machineName = settings.MachineName;
            info.deviceLocation = settings.DeviceLocation;
            info.assetNumber = settings.AssetNumber;
            info.companyName = settings.CompanyName;
            info.companyContact = settings.CompanyContact;
            return info;
        }
    }
}
