/*
 * Numbered device classes from PTR_CLASS_UNDEF (0) to PTR_CLASS_APPLIANCE (11), among them
 * printers, plotters, scanners, copiers, hubs and workstations.
 */
namespace IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Core
{
    /// <summary>
    /// Device classes.
    /// </summary>
    public enum DeviceClass
    {
        PTR_CLASS_UNDEF = 0,
        PTR_CLASS_PRINTER = 1,
        PTR_CLASS_PLOTTER = 2,
        PTR_CLASS_INSTRUMENT = 3,
        PTR_CLASS_SCANNER = 4,
        PTR_CLASS_COPIER = 5,
        PTR_CLASS_CDROM = 6,
        PTR_CLASS_HUB = 7,
        PTR_CLASS_BRIDGE = 8,
        PTR_CLASS_WKSTN = 9,
        PTR_CLASS_HP_PROJECTOR = 10,
        PTR_CLASS_APPLIANCE = 11,
    }
}
