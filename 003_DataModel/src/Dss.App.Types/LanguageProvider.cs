/*
 * Exposes one shared localization instance with a settable culture name and a read of the current
 * culture. CurrentCultureInfo returns the calling thread's CultureInfo.CurrentCulture, not the
 * CurrentCulture string or the private currentCultuteInfo field. Setting CurrentCulture therefore
 * does not change what CurrentCultureInfo reports.
 */
namespace IXVEVO.Dss.App.Types
{
    using System.Globalization;
    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Mfp.App.Framework;
    using IXVEVO.Mfp.App.Framework.Security;

    /// <summary>
    /// This class provides DSS localization provider
    /// </summary>
    public sealed class LanguageProvider
    {
        #region Fields

        internal static readonly string DSSLangKey = DSSLangKeyEnumerator.Lang;
        #endregion

        #region Private Fields

        private CultureInfo currentCultuteInfo;

        private ILocalizationProvider m_lp;

        #endregion Private Fields

        #region Properties
        public string CurrentCulture
        {
            get;
            set;
        }

        private ILocalizationProvider JediLocalizationProvider { get; set; }


        #endregion Properties

        #region Singleton
        /// <summary>
        /// Built once by the static initializer, so each read returns the same object.
        /// </summary>
        public static LanguageProvider Instance
        {
            get;
        } = new LanguageProvider();
        #endregion
        #region CurrentCultureInfo
        public CultureInfo CurrentCultureInfo
        {
            get
            {
                return CultureInfo.CurrentCulture;
            }
        }
        #endregion
    }
}
