using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.Types
{
    /// <summary> An idss role factory.   </summary>
    [Factory("IXVEVO.Dss.App.Types.IDssRole")]
    public class IDssRoleFactory
    {
        /// <summary> The factory handler.   </summary>
        private static FactoryHandler<DssRole> FactoryHandler;
    }
}
