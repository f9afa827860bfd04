namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Settings of a policy agent (the agent deciding the permissions of a role).
    /// </summary>
    public interface ICommonPolicyAgentSettings
    {
    }
}
