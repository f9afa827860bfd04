namespace IXVEVO.Mfp.App.Web.Services.PolicyAgent
{
    /// <summary>
    /// The settings of a policy agent service (the agent deciding the permissions of the users' roles).
    /// </summary>
    public interface IPolicyAgentService
    {
        /// <summary>Whether the settings were changed since they were read from the service.</summary>
        bool IsDirty { get; }
    }
}
