namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Operation mode of a spinner.
    /// </summary>
    public enum SpinnerMode
    {
        /// <summary>None</summary>
        None = 0,
        /// <summary>Spin multiple characters</summary>
        SpinMultipleCharacter = 1,
        /// <summary>Spin by character</summary>
        SpinByCharacter = 2,
        /// <summary>Characters shift in from the right</summary>
        RightShiftMode = 3
    }
}
