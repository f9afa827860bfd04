namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// List box laid out for the 160x64 panel.
    /// </summary>
    public class HPListBox160x64 : HPListBox
    {
    }
}
