namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Provides localized strings to the application components.
    /// </summary>
    public class LocalizationProvider
    {
    }
}
