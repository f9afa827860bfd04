using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.Common
{
    /// <summary>
    /// Writes log entries of the DSS through the product trace, under their category.
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Writes an error entry.
        /// </summary>
        public static void LogError(string message, LogCategory category)
        {
            HPTrace.GetTrace(category.ToString()).WriteTrace(TraceLevel.Error, message);
        }
    }
}
