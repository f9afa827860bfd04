using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Defines the RingBufferFormatter type, that is used to format PFP events as strings, in this case
    /// for use by the IQueryFormatOutput interface by Health Apps.
    /// </summary>
    /// <remarks>
    /// This type inherits from the generic parent class for RingBufferFormatter, extending the ToString method
    /// to support the unique decorations used in this Pfp component.
    /// </remarks>
    /// <logBehavior>
    /// By design, we do not use HPTrace for this component.
    /// </logBehavior>
    public class ControlPanelRingBufferFormatter : RingBufferFormatter<ControlPanelRingBufferEvent>
    {
        private HPTrace mTrace;

        /// <summary>
        /// Returns null on every call, so this formatter never hands the base class a trace object.
        /// </summary>
        protected override HPTrace TraceObject
        {
            get
            {
                // NOTE: This is intentionally null as Pfp formatter is not using the HPTrace date|time|category decorations.
                return null;
            }
        }
    }
}
