using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.Types
{
    /// <summary> An idss security service data factory.   </summary>
    [Factory("IXVEVO.Dss.App.Types.IDssSecurityServiceData")]
    public class IDssSecurityServiceDataFactory
    {
        /// <summary> The factory handler.   </summary>
        private static FactoryHandler<DssSecurityServiceData> FactoryHandler;
    }
}
