using System.Globalization;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Language settings of the displayed strings.
    /// </summary>
    public static class StringMgr
    {
        /// <summary>
        /// Language strings are shown in when none is given: the current UI culture.
        /// </summary>
        public static string DefaultLanguage
        {
            get { return CultureInfo.CurrentUICulture.Name; }
        }
    }
}
