namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Delivers key events to the active component.
    /// </summary>
    public interface IKeypadEventProvider
    {
    }
}
