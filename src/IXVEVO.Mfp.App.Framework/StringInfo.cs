namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// A text to display together with its language; either a literal text or a string id
    /// to look up.
    /// </summary>
    public class StringInfo
    {
        /// <summary>
        /// Creates the string info.
        /// </summary>
        /// <param name="text">The text, or the string id when <paramref name="isLiteral"/> is false.</param>
        /// <param name="language">Language of the text.</param>
        /// <param name="isLiteral">true when <paramref name="text"/> is shown as it is.</param>
        public StringInfo(string text, string language, bool isLiteral)
        {
            this.Text = text;
            this.Language = language;
            this.IsLiteral = isLiteral;
        }

        /// <summary>The text or string id.</summary>
        public string Text { get; private set; }

        /// <summary>Language of the text.</summary>
        public string Language { get; private set; }

        /// <summary>true when <see cref="Text"/> is shown as it is.</summary>
        public bool IsLiteral { get; private set; }
    }
}
