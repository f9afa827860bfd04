/*
 * Three folder destination kinds, numbered 0, 1 and 2 in declaration order.
 */
namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Folder
{
    public enum MixedFolderDestinationType
    {
        WindowsDestination,
        NovellDestination,
        FtpDestination
    }
}
