using System;

namespace IXVEVO.Common.System.Security
{
	/// <summary>
	/// A credential configured in the settings (for example the public credential of a workflow form).
	/// </summary>
	[Serializable]
	public class ConfiguredCredential : IConfiguredCredential
	{
		/// <summary>
		/// Gets or sets the kind of the configured credential.
		/// </summary>
		public CredentialTypes CredentialType { get; set; }

		/// <summary>
		/// Gets or sets the configured credential (of the kind <see cref="CredentialType"/>).
		/// </summary>
		public ISimpleCredential Credential { get; set; }
	}
}
