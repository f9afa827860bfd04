namespace IXVEVO.Common.System.Diagnostics
{
    /// <summary>
    /// Trace log of one component: the component name and the trace level it logs at.
    /// </summary>
    public class HPTrace
    {
        /// <summary>
        /// Creates the trace log of a component.
        /// </summary>
        /// <param name="componentName">Name the traces are written under</param>
        /// <param name="traceLevel">Level the component traces at</param>
        public HPTrace(string componentName, int traceLevel)
        {
            ComponentName = componentName;
            TraceLevel = traceLevel;
        }

        /// <summary>
        /// Name the traces are written under.
        /// </summary>
        public string ComponentName { get; }

        /// <summary>
        /// Level the component traces at.
        /// </summary>
        public int TraceLevel { get; }
    }
}
