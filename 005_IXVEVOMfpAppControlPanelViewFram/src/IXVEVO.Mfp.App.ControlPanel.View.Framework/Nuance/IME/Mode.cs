namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME
{
    /// <summary>
    /// Input modes of the Zi language engine.
    /// </summary>
    public enum Mode : byte
    {
        /// <summary>Strokes</summary>
        Strokes = 0,
        /// <summary>Pinyin</summary>
        Pinyin = 1,
        /// <summary>Bopomofo</summary>
        Bopomofo = 2,
        /// <summary>Romaji to Hiragana</summary>
        Romaji2Hiragana = 6,
        /// <summary>Default mode</summary>
        Default = 0
    }
}
