namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Component whose commands can contend for the device.
    /// </summary>
    public interface IContentionConsumer
    {
        /// <summary>Strings of the contention prompts.</summary>
        StringMapCollection PromptStrings { get; }
    }
}
