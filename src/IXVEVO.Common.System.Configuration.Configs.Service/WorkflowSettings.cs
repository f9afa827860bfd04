using System;

namespace IXVEVO.Common.System.Configuration.Configs.Service
{
	/// <summary>
	/// Workflow section of the service configuration.
	/// </summary>
	[Serializable]
	public class WorkflowSettings
	{
	}
}
