namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Creates the conflict monitors of the data models; their messages come from the localization helper.
    /// </summary>
    public class ConflictMonitorFactory
    {
        private readonly IConstraintLocalizationHelper mLocalizationHelper;

        /// <summary>
        /// Creates the factory whose monitors localize their messages with <paramref name="localizationHelper"/>.
        /// </summary>
        public ConflictMonitorFactory(IConstraintLocalizationHelper localizationHelper)
        {
            mLocalizationHelper = localizationHelper;
        }
    }
}
