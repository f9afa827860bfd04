namespace IXVEVO.Dss.App.Web.Framework
{
    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Dss.App.Web.Services;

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
