namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Direction of an animation.
    /// </summary>
    public enum AnimationDirection
    {
        /// <summary>Left</summary>
        Left = 0,
        /// <summary>Right</summary>
        Right = 1,
        /// <summary>Snap back</summary>
        Snapback = 2,
        /// <summary>None</summary>
        None = 3
    }
}
