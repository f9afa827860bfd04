namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Localizes the strings the control panel shows.
    /// </summary>
    public interface ILocalizationProvider
    {
    }
}
