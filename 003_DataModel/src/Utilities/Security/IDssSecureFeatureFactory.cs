using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.Types
{
    /// <summary> An idss secure feature factory.   </summary>
    [Factory("IXVEVO.Dss.App.Types.IDssSecureFeature")]
    public class IDssSecureFeatureFactory
    {
        /// <summary> The factory handler.   </summary>
        private static FactoryHandler<DssSecureFeature> FactoryHandler;
    }
}
