using System;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Looks up the source of the call to the print schedule spinners.
    /// </summary>
    [Flags]
    internal enum UpdatedSource
    {
        /// <summary>
        /// The call is not from a spinner, so do not update anything.
        /// </summary>
        None = 0,

        /// <summary>
        /// Indicates the call is from a spinner in the day column.
        /// </summary>
        Day = 1,

        /// <summary>
        /// Indicates the call is from a spinner in the event column.
        /// </summary>
        Event = 2,

        /// <summary>
        /// Indicates the call is from a spinner in the time column.
        /// </summary>
        Time = 4,
    }
}
