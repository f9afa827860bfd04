/*
 * Names the port numbers 1 to 8 of a multi-port print server, and NO_PORT for the value 0.
 */
namespace IXVEVO.Dss.App.DeviceDiscovery.Communication
{
    /// <summary>
    /// Print server port numbers.
    /// </summary>
    public enum JetDirectPort
    {
        NO_PORT = 0,
        PORT_1 = 1,
        PORT_2 = 2,
        PORT_3 = 3,
        PORT_4 = 4,
        PORT_5 = 5,
        PORT_6 = 6,
        PORT_7 = 7,
        PORT_8 = 8,
    }
}
