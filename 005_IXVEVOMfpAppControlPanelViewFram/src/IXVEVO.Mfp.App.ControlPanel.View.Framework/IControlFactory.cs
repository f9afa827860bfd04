namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Creates the controls of a layout.
    /// </summary>
    public interface IControlFactory
    {
    }
}
