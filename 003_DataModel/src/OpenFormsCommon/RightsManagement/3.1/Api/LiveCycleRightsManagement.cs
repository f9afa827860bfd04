using System.ServiceModel;

namespace IXVEVO.Dss.App.RightsManagement
{
    /// <summary>
    /// The RightsManagement Provider implementations
    /// </summary>
    public enum RightsManagementProvider
    {
        /// <summary>
        /// None (0) is the value of an unset provider.
        /// </summary>
        None = 0,
        LiveCycleWS = 1, //The Rights Management is done using LiveCycle WS based implementation
        LiveCycleSDK = 2  //The Rights Management is done using LiveCycle SDK
    }
}
