/*
 * Callback contract that lets browser content read and set whether the date/time is shown, and
 * whether the Home, Help and Start buttons are visible and enabled. Each getter has a matching
 * setter, and the states travel as int rather than bool.
 */
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public interface IWebBrowserCallBackTitlebar : IWebBrowserCallbackBase
    {
        #region Methods
        int GetDateTimeVisible();
        int GetHelpButtonEnabled();
        int GetHelpButtonVisible();
        int GetHomeButtonEnabled();
        int GetHomeButtonVisible();
        int GetStartButtonEnabled();
        int GetStartButtonVisible();
        void SetDateTimeVisible(int visible);
        void SetHelpButtonEnabled(int enabled);
        void SetHelpButtonVisible(int visible);
        void SetHomeButtonEnabled(int enabled);
        void SetHomeButtonVisible(int visible);
        void SetStartButtonEnabled(int enabled);
        void SetStartButtonVisible(int visible);
        #endregion Methods
    }
}
