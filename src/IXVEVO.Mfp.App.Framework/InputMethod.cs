namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Text input method of the keyboard.
    /// </summary>
    public enum InputMethod
    {
        /// <summary>Latin characters</summary>
        English,
        /// <summary>Japanese hiragana</summary>
        Hiragana,
        /// <summary>Japanese katakana</summary>
        Katakana
    }
}
