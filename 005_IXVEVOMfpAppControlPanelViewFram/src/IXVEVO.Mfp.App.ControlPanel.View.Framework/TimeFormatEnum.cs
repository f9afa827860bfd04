namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Time format.
    /// </summary>
    public enum TimeFormatEnum
    {
        /// <summary>AM</summary>
        AM = 0,
        /// <summary>PM</summary>
        PM = 1,
        /// <summary>24 hour clock</summary>
        TwentyFourHour = 2,
        /// <summary>Hours and minutes, 24 hour clock</summary>
        HH_MM = 3,
        /// <summary>Hours and minutes with AM/PM</summary>
        HH_MM_AM = 4
    }
}
