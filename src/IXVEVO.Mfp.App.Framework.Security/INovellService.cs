namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Configuration of the Novell NDS authentication agent.
    /// </summary>
    public interface INovellService : ICommonAgentSettings
    {
    }
}
