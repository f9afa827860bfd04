namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.ObjectAccessor
{
    /// <summary>
    /// Utility class used to locate the property path delimiter
    /// </summary>
    public static class ObjectAccessorUtility
    {
        /// <summary>
        /// The three delimiters are interchangeable, so "a.b", "a/b" and "a\b" name the same path.
        /// </summary>
        private static char[] delimeters = new char[3] { '.', '/', '\\' };

        /// <summary>
        /// Position of the first property path delimiter ('.', '/' or '\') in a path, or -1.
        /// </summary>
        public static int FindDelimiter(string propertyPath)
        {
            // A null path throws NullReferenceException.
            return propertyPath.IndexOfAny(delimeters);
        }

        /// <summary>
        /// Position of the last property path delimiter in a path, or -1.
        /// </summary>
        public static int FindLastDelimiter(string propertyPath)
        {
            return propertyPath.LastIndexOfAny(delimeters);
        }
    }
}
