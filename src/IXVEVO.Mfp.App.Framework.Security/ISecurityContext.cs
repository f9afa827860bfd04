namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Who is signed in at the control panel.
    /// </summary>
    public interface ISecurityContext
    {
        /// <summary>Whether a user is signed in.</summary>
        SecurityStatus Status { get; }

        /// <summary>How the signed-in user was authenticated.</summary>
        SignInSource AuthenticatedSource { get; }
    }
}
