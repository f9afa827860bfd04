namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// A settings dialog launched by a data-driven dialog launch command (its controls laid out from the dialog's layout file).
    /// </summary>
    public interface ISettingsDialog : IPopupDialog
    {
    }
}
