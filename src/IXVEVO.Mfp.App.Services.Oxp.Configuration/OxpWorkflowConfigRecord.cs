using System;

namespace IXVEVO.Mfp.App.Services.Oxp.Configuration
{
    /// <summary>
    /// Stored record of one OXP workflow configuration of the device.
    /// </summary>
    [Serializable]
    public class OxpWorkflowConfigRecord
    {
    }
}
