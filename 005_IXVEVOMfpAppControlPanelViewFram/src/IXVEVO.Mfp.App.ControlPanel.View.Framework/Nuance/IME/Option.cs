namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME
{
    /// <summary>
    /// Options of the Zi language engine.
    /// </summary>
    public enum Option : byte
    {
        /// <summary>Default option</summary>
        Default = 0,
        /// <summary>Composite2</summary>
        Composite2 = 7,
        /// <summary>Composite</summary>
        Composite = 4
    }
}
