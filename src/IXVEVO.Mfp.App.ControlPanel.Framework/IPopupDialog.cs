namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// A dialog the popup commander opens.
    /// </summary>
    public interface IPopupDialog
    {
    }
}
