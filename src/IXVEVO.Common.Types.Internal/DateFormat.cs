namespace IXVEVO.Common.Types.Internal
{
    /// <summary>
    /// Order in which the device shows dates.
    /// </summary>
    public enum DateFormat
    {
        /// <summary>Not set</summary>
        None,
        /// <summary>Month, day, year</summary>
        MMDDYYYY,
        /// <summary>Day, month, year</summary>
        DDMMYYYY,
        /// <summary>Year, month, day</summary>
        YYYYMMDD
    }
}
