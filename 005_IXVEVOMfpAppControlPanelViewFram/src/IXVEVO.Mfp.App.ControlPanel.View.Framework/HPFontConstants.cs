namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Font families of the control panel (a missing family falls back to the system font).
    /// </summary>
    public static class HPFontConstants
    {
        /// <summary>The HP text font of the panel.</summary>
        public const string HP_PldText = "HP PLD Text";
    }
}
