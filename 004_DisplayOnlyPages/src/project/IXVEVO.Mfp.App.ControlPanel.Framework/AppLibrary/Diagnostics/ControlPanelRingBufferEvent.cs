namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// An event of the control panel's (Pfp component's) ring buffer, formatted by <see cref="ControlPanelRingBufferFormatter"/>.
    /// </summary>
    public class ControlPanelRingBufferEvent
    {
    }
}
