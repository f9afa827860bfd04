namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// State of a page control.
    /// </summary>
    public enum PageControlState
    {
        /// <summary>Moving pages</summary>
        MovePages = 0,
        /// <summary>Inserting pages</summary>
        InsertPages = 1,
        /// <summary>None</summary>
        None = 2
    }
}
