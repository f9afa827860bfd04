namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// A popup or dialog form shown by a launch command.
    /// </summary>
    public interface IPopupDialog : IForm
    {
        /// <summary>
        /// Shows the form with the parameters the launch command was executed with.
        /// </summary>
        /// <param name="parameters">Popup specific parameters.</param>
        void Show(PopupParameters parameters);
    }
}
