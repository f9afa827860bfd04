/*
 * Names the DSS certificate bind command for debug output and holds the issuer name and
 * certificate provider it works with.
 */
#region Using Directives

using System.Security.Cryptography.X509Certificates;

using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.DeviceManagement.Communication.Security.Configuration;
using IXVEVO.Dss.App.DeviceManagement.Communication.Security.Extension;
#endregion

namespace IXVEVO.Dss.App.DeviceManagement
{
    public partial class DssCertificateBindCommand : BaseDeviceBindCommand
    {
        public override string DebugCommandName
        {
            get { return "DssCertificateBindCommand"; }
        }
        /// <summary>
        /// Issuer name of the DSS certificate, null until assigned.
        /// </summary>
        private string mDssCertIssuerName;
        private IDssCertificateProvider mCertificateProvider;
    }
}
