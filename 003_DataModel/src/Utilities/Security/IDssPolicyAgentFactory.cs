using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.Types
{
    /// <summary> An idss policy agent service factory.   </summary>
    [Factory("IXVEVO.Dss.App.Types.IDssPolicyAgentService")]
    public class IDssPolicyAgentServiceFactory
    {
        /// <summary> The factory handler.   </summary>
        private static FactoryHandler<DssPolicyAgentService> FactoryHandler;
    }
}
