namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Settings of an authentication agent.
    /// </summary>
    public interface ICommonAgentSettings
    {
    }
}
