namespace IXVEVO.Mfp.Framework
{
    /// <summary>
    /// Base of the framework's providers (components that supply the UI with device state,
    /// such as the status popup provider).
    /// </summary>
    public abstract class ProviderBase
    {
    }
}
