namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// The policy agent service of the DSS (it decides the permissions of the DSS roles); created by
    /// <see cref="IDssPolicyAgentServiceFactory"/>.
    /// </summary>
    public class DssPolicyAgentService : IDssPolicyAgentService
    {
    }
}
