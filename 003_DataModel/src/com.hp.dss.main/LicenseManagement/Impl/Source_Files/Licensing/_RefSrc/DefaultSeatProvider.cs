using IXVEVO.Common.System.Components;

namespace IXVEVO.Dss.App.LicenseManagement
{
    [UnmanagedComponent(
        "IXVEVO.Dss.App.LicenseManagement.DefaultSeatProvider")]
    public class DefaultSeatProvider : ISeatProvider, ISingleton
    {
        public static DefaultSeatProvider Instance { get; }
    }
}
