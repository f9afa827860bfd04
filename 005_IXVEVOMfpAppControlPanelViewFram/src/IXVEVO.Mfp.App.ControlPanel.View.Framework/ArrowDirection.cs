namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Direction of an arrow.
    /// </summary>
    public enum ArrowDirection
    {
        /// <summary>Up</summary>
        Up = 0,
        /// <summary>Down</summary>
        Down = 1,
        /// <summary>Left</summary>
        Left = 2,
        /// <summary>Right</summary>
        Right = 3,
        /// <summary>None</summary>
        None = 4
    }
}
