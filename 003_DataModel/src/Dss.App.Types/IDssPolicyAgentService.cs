namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Data contract of the policy agent service of the DSS (it decides the permissions of the DSS roles).
    /// </summary>
    public interface IDssPolicyAgentService
    {
    }
}
