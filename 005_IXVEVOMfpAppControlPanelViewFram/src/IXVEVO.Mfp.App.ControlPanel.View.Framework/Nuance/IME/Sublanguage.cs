namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME
{
    /// <summary>
    /// Sublanguages of the Zi language engine.
    /// </summary>
    public enum Sublanguage : byte
    {
        /// <summary>Simplified and traditional Chinese</summary>
        SimplifiedAndTraditionalPanChinese = 7,
        /// <summary>Simplified Chinese</summary>
        Simplified = 1,
        /// <summary>Traditional Chinese, Hong Kong</summary>
        TraditionalHongKong = 4,
        /// <summary>Traditional Chinese, Taiwan</summary>
        TraditionalTaiwan = 2,
        /// <summary>Default sublanguage</summary>
        Default = 7
    }
}
