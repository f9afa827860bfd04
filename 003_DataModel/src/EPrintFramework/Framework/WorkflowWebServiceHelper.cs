namespace IXVEVO.Dss.App.Web.Framework
{
    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Dss.App.Web.Services;
    using IXVEVO.Dss.Common.Types.Templates;
    using IXVEVO.Mfp.App.Web.Services.RolePolicyAgent.Data;
    using IXVEVO.Mfp.Security;
    using IXVEVO.Mfp.Types;

    /// <summary>
    /// Workflow WebService helper
    /// </summary>
    public class WorkflowWebServiceHelper
    {
        /// <summary>
        /// The tracing instance for this class.
        /// </summary>
        private static HPTrace trace = new HPTrace("IXVEVO.Dss.App.Web.Framework.WorkflowWebServiceHelper");

        /// <summary>
        /// base file name for dss specific workflow definition files
        /// </summary>
        private static string dssWorkflowBaseFileName = "DSSWorkflow";
    }
}
