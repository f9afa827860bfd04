namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME
{
    /// <summary>
    /// Input contexts of the Zi language engine.
    /// </summary>
    public enum Context : byte
    {
        /// <summary>No context</summary>
        None = 0,
        /// <summary>SMS context</summary>
        SMS = 1,
        /// <summary>Surname context</summary>
        SurName = 2,
        /// <summary>Given name context</summary>
        GivenName = 4,
        /// <summary>Single character context</summary>
        SingleChar = 32,
        /// <summary>No radicals context</summary>
        NoRadicals = 64
    }
}
