namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Dialog an OXP web page opens over the browser, e.g. to report a load error.
    /// </summary>
    public class OxpDialogForm : HPDialog
    {
    }
}
