namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME
{
    /// <summary>
    /// Languages supported by the Zi language engine.
    /// </summary>
    public enum Language : byte
    {
        /// <summary>Chinese</summary>
        Chinese = 1,
        /// <summary>Japanese</summary>
        Japanese = 16,
        /// <summary>Korean</summary>
        Korean = 18
    }
}
