namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Data shown by a settings panel button.
    /// </summary>
    public interface ISettingsButtonData
    {
    }
}
