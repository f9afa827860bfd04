using System;

namespace IXVEVO.Common.System.Security
{
	/// <summary>
	/// A credential configured in the settings (for example the public credential of a workflow form).
	/// </summary>
	[Serializable]
	public class ConfiguredCredential : IConfiguredCredential
	{
	}
}
