namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// The device's localization settings (language, keyboard layouts) as a data contract.
    /// </summary>
    public interface ILocalizationDataContract
    {
    }
}
