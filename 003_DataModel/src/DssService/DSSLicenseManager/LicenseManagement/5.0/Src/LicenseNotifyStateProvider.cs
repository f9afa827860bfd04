using IXVEVO.Dss.App.Types;
using DataModel = IXVEVO.Dss.App.Types;
using HP.Common.System.DataModel;  // Includes IDataModel
using HP.Common.System.State;      // State context classes, IStateContext, StateContextException
using HP.Common.System.ConstraintEngine;  // IConstrainedObject
using HP.Common.System.FormatValidators;  // Includes Validator

using HPTrace = HP.Common.System.Diagnostics.HPTrace;

using ResourceList = IXVEVO.Dss.App.LicenseManagement.Resource;
using HP.Platform.Resource;
using DssRes = IXVEVO.Dss.App.Resource;

namespace IXVEVO.Dss.App.LicenseManagement
{
    /// <summary>
    /// Constants for this provider
    /// </summary>
    public static class LicenseNotifyStateProviderConstants
    {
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
