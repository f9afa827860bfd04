/*
 * Keeps a private static trace log for the binding helper class.
 */
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class BindingHelper
    {
        private static HPTrace _traceLog;
        private static HPTrace TraceLog { get; }
    }
}
