namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Layout of the keyboard user interface.
    /// </summary>
    public enum KeyboardUILayout
    {
        /// <summary>Default layout</summary>
        Default = 0,
        /// <summary>Hiragana and Katakana layout</summary>
        HiraganaAndKatakana = 1,
        /// <summary>Alphanumeric layout</summary>
        Alphanumeric = 2,
        /// <summary>Symbols layout</summary>
        Symbols = 3
    }
}
