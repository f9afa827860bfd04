namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Describes the main form an access point opens.
    /// </summary>
    public interface IMainFormData
    {
    }
}
