/*
 * Names the device log service and the XML namespace URI that identifies it.
 */
namespace IXVEVO.Dss.App.DssLogManager
{
    public class DssDeviceLogService
    {
        public const string Namespace = "http://www.hp.com/schemas/imaging/con/service/dssdevicelogservice/2010/05/30";
        public const string Name = "DssDeviceLogService";
    }
}
