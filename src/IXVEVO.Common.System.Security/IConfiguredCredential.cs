using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Common.System.Security
{
    /// <summary>
    /// Credentials configured for a job or a destination (entered on the credential screen or set
    /// by the administrator).
    /// </summary>
    public interface IConfiguredCredential : IDataContract
    {
        /// <summary>
        /// Gets the kind of the configured credential.
        /// </summary>
        CredentialTypes CredentialType { get; }

        /// <summary>
        /// Gets the configured credential: an <see cref="IDomainCredential"/> for <see cref="CredentialTypes.Domain"/>,
        /// an <see cref="INovellCredential"/> for <see cref="CredentialTypes.Novell"/>.
        /// </summary>
        ISimpleCredential Credential { get; }
    }
}
