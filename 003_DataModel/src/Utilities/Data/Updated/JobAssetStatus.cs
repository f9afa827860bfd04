using System;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.Web.Services;

namespace IXVEVO.Dss.App.Types
{
    /// <summary> The job source type.   </summary>
    [Serializable]
    public enum JobSourceType
    {
        /// <summary>
        /// First member is 0, so an unset JobSourceType reads as Unspecified.
        /// </summary>
        Unspecified,
        DssService,
        MfpDevice
    }
}
