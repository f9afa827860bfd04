namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Configuration of the Windows (Kerberos/NTLM) authentication agent.
    /// </summary>
    public interface IWindowsService : ICommonAgentSettings
    {
        /// <summary>
        /// Gets the domain users sign in to when they name none.
        /// </summary>
        string DefaultDomain { get; }
    }
}
