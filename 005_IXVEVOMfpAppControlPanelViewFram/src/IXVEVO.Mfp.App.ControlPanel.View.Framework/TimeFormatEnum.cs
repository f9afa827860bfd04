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
        TwentyFourHour = 2
    }
}
