namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// An application that can run a job (offered on the select-app popup).
    /// </summary>
    public interface IJobApp
    {
    }
}
