namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Provides localized strings to the application components.
    /// </summary>
    public class LocalizationProvider : ILocalizationProvider
    {
        private static readonly LocalizationProvider sInstance = new LocalizationProvider();

        /// <summary>The process-wide provider.</summary>
        public static LocalizationProvider Instance
        {
            get { return sInstance; }
        }
    }
}
