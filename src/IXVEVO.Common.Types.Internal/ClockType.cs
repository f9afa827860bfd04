namespace IXVEVO.Common.Types.Internal
{
    /// <summary>
    /// How the device shows the time of day.
    /// </summary>
    public enum ClockType
    {
        /// <summary>12-hour clock with AM/PM.</summary>
        TwelveHour = 0,
        /// <summary>24-hour clock.</summary>
        TwentyFourHour
    }
}
