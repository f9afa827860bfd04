namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Layout of the on-screen keyboard.
    /// </summary>
    public enum KeyboardLayout
    {
        /// <summary>QWERTY</summary>
        Qwerty,
        /// <summary>Japanese</summary>
        Japanese,
        /// <summary>Chinese</summary>
        Chinese
    }
}
