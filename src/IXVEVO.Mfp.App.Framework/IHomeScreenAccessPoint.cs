namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// A tile of the home screen.
    /// </summary>
    public interface IHomeScreenAccessPoint
    {
    }
}
