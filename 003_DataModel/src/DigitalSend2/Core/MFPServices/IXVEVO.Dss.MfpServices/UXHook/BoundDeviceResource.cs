/*
 * Names a bound device list-item resource and the three selector names it declares: device id, MAC
 * address and IP address.
 */
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;

namespace IXVEVO.Dss.App.Web.Services
{
    public class BoundDeviceResource : ResourceBase, IListItemResource, IResource
    {
        public const string Selector = "DeviceID";
        public const string MacAddressSelector = "MacAddress";
        public const string IPAddressSelector = "IPAddress";

        private static string uri;

        public static string Uri { get; }
    }
}
