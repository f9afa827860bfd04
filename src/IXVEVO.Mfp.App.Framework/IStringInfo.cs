namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Localized string of a control.
    /// </summary>
    public interface IStringInfo
    {
        /// <summary>The text.</summary>
        string Text { get; }
    }
}
