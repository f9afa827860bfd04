namespace IXVEVO.Mfp.App.Services.Oxp.Configuration
{
    /// <summary>
    /// The OXP configuration record of one workflow, as the workflow service keeps it.
    /// </summary>
    public class OxpWorkflowConfigRecord
    {
    }
}
