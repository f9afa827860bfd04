using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// A dialog shown over a form.
    /// </summary>
    public interface IHPDialog : IPopupDialog
    {
    }
}
