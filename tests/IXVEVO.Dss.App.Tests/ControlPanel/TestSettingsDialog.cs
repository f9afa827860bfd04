using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Dss.App.Tests.ControlPanel
{
    /// <summary>
    /// A settings dialog without a window, as a data-driven launch command shows it.
    /// </summary>
    public class TestSettingsDialog : TestPopup, ISettingsDialog
    {
    }
}
