namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Keys of the DSS language settings.
    /// </summary>
    public static class DSSLangKeyEnumerator
    {
        /// <summary>
        /// Key of the DSS language.
        /// </summary>
        public const string Lang = "Lang";
    }
}
