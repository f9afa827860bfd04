namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Constants for the HPCellGridListBox selection mode.
    /// </summary>
    public enum CellGridSelectionMode
    {
        /// <summary>
        /// Limits selection to one platter at a time
        /// </summary>
        Single = 0,
        /// <summary>
        /// Limits selection to one platter at a time and allows deselection
        /// </summary>
        SingleWithDeselect = 1,
        /// <summary>
        /// Allows multiple selections
        /// </summary>
        Multiple = 2,
        /// <summary>
        /// Allows multiple selections and allows deselection
        /// </summary>
        MultipleWithDeselect = 3,
        /// <summary>Single selection shown as a radio list</summary>
        RadioList = 4
    }
}
