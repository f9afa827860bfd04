namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// One entry of a string table: an id and its text.
    /// </summary>
    public class StringMap
    {
        /// <summary>
        /// Id of the string.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Text of the string.
        /// </summary>
        public string Text { get; set; }
    }
}
