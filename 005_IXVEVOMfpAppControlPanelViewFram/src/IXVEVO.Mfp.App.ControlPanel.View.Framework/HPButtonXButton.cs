namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Button shown in a grid cell (IME candidate) of the control panel.
    /// </summary>
    public class HPButtonXButton : HPButton
    {
    }
}
