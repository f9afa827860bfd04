using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Mfp.Bni.Util
{
    /// <summary>
    /// Log of the control panel utilities, written through the IXVEVO trace.
    /// </summary>
    public static class Logger
    {
        private static readonly HPTrace sTrace = new HPTrace("Bni.Util");

        /// <summary>
        /// Writes a warning.
        /// </summary>
        public static void LogWarning(string message)
        {
            sTrace.WriteTrace(TraceLevel.Warning, message);
        }
    }
}
