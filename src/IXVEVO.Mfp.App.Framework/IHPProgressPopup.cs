namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// A popup that shows the progress of a background operation.
    /// </summary>
    public interface IHPProgressPopup
    {
    }
}
