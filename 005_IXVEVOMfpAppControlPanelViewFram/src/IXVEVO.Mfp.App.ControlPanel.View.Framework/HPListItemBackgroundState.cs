namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Background state of a HPListItem
    /// </summary>
    public enum HPListItemBackgroundState
    {
        /// <summary>
        /// HPListItem is not pressed
        /// </summary>
        Raised = 0,

        /// <summary>
        /// HPListItem is pressed.
        /// </summary>
        Down = 1,

        /// <summary>
        /// HPListItem is seleceted Item but the HPListBox does not have focus. eg: CheckBox HPListBox
        /// </summary>
        Selected = 2
    }
}
