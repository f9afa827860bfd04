/*
 * Enum of title bar types numbered 0 to 32 in one gapless run. None is 0, so an unset field reads
 * as None. Because the values are sequential rather than single bits, combining them with | yields
 * another member instead of a set.
 */
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Types of title bar.
    /// </summary>
    public enum TitleBarType
    {
        None = 0,
        Plain = 1,
        PlainWithHelp = 2,
        PlainWithBack = 3,
        App = 4,
        JobApp = 5,
        HomeScreen = 6,
        HomeScreenInitial = 7,
        JobBuild = 8,
        NLevelHomeScreen = 9,
        JobAppFromNLevel = 10,
        AppFromNLevel = 11,
        JobAppCancel = 12,
        AppCancel = 13,
        JobCancel = 14,
        Cancel = 15,
        JobAppPreviousNext = 16,
        JobAppPrevious = 17,
        JobAppNext = 18,
        AppPreviousNext = 19,
        AppPrevious = 20,
        AppNext = 21,
        JobPreviousNext = 22,
        JobPrevious = 23,
        JobNext = 24,
        PreviousNext = 25,
        Previous = 26,
        Next = 27,
        HomeStart = 28,
        HomeOnly = 29,
        StartHelp = 30,
        StartOnly = 31,
        /// <summary>One page wizard</summary>
        OnePageWizard = 32
    }
}
