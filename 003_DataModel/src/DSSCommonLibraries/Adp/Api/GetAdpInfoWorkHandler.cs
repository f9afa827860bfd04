using IXVEVO.Dss.App.ServerUsage.ADPComponent.Properties;
using HP.Fms.Protocol.v2_0.Http.Header;
using IXVEVO.Dss.App.DssLogManager;

namespace IXVEVO.Dss.App.ServerUsage.ADPComponent
{
    /// <summary>
    /// Works to be done based on the ADPInstruction
    /// </summary>
    public class GetAdpInfoWorkHandler : IWorkHandler
    {
        /// <summary>
        /// Source of the ADP settings this handler works with.
        /// </summary>
        private IAdpConfig config;
    }
}
