namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Result of an authentication at the control panel.
    /// </summary>
    public interface IAuthResult
    {
        /// <summary>Security context of the signed-in user, null when the authentication failed.</summary>
        ISecurityContext SecurityContext { get; }

        /// <summary>Credential session the result belongs to.</summary>
        int SessionId { get; }

        /// <summary>Outcome of the authentication.</summary>
        AuthStatus StatusCode { get; }

        /// <summary>Message shown to the user.</summary>
        string StatusMessage { get; }

        /// <summary>Resource id of the message shown to the user.</summary>
        string StatusMessageResourceId { get; }

        /// <summary>Name of the signed-in user as displayed.</summary>
        string UserDisplayName { get; }
    }
}
