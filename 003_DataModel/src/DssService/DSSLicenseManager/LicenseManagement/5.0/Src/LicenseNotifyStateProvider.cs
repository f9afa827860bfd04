using IXVEVO.Dss.App.Types;
using DataModel = IXVEVO.Dss.App.Types;
using IXVEVO.Common.System.DataModel;  // Includes IDataModel
using IXVEVO.Common.System.State;      // State context classes, IStateContext, StateContextException
using IXVEVO.Common.System.ConstraintEngine;  // IConstrainedObject

using HPTrace = IXVEVO.Common.System.Diagnostics.HPTrace;


namespace IXVEVO.Dss.App.LicenseManagement
{
    /// <summary>
    /// Constants for this provider
    /// </summary>
    public static class LicenseNotifyStateProviderConstants
    {
        /// <summary>
        /// Taken from the type name, so renaming LicenseNotifyStateProvider changes this value.
        /// </summary>
        public static readonly string ProviderName = typeof(LicenseNotifyStateProvider).Name;
    }

    /// <summary>
    /// This enum defines the provider's notify states
    /// </summary>
    public enum LicenseProviderNotifyStates
    {
        /// Indicates the provider is ready
        Ready = 1
    }
}
