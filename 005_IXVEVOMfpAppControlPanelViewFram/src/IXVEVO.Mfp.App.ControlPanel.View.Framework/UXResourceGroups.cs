namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Resource groups of the control panel strings.
    /// </summary>
    public static class UXResourceGroups
    {
        /// <summary>Strings of the ALM controls.</summary>
        public const string sALMText = "ALMText";
    }
}
