namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Values are explicit, so reordering the members does not change their numbers.
    /// </summary>
    public enum WindowsEventLogEnum
    {
        StartDss = 500, //    Start -- Digitial Sending Service (500)
        StopDss = 501, //    Stop -- Digitial Sending Service (501)

        StartConfigUtility = 571,
        StopConfigUtility = 572,

        DssGeneralEvent = 579
    };
}
