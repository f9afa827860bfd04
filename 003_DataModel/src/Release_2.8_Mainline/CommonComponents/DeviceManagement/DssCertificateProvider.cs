/*
 * Certificate provider registered as an unmanaged component under its full type name; it keeps the
 * certificate issuer name.
 */
using IXVEVO.Common.System.Components;

namespace IXVEVO.Dss.App.DeviceManagement
{
    /// <summary>
    /// Provides the server certificates.
    /// </summary>
    [UnmanagedComponent("IXVEVO.Dss.App.DeviceManagement.DssCertificateProvider")]
    public partial class DssCertificateProvider : IDssCertificateProvider
    {
        private string mDssCertIssuerName;
    }
}
