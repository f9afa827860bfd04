/*
 * Defines the int-based event ids of workflow jobs; one is declared.
 */
using IXVEVO.Dss.App.DssLogManager;

namespace IXVEVO.Dss.App.Jobs
{
    public enum DssWorkflowJobEventId : int
    {
        ReplaceInvalidChar
    }
}
