namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Finds the localized messages of constraint conflicts through a localization provider.
    /// </summary>
    public class ConstraintLocalizationHelper : IConstraintLocalizationHelper
    {
        private readonly ILocalizationProvider mLocalizationProvider;

        /// <summary>
        /// Creates the helper that looks the messages up with <paramref name="localizationProvider"/>.
        /// </summary>
        public ConstraintLocalizationHelper(ILocalizationProvider localizationProvider)
        {
            mLocalizationProvider = localizationProvider;
        }
    }
}
