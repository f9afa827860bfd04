using System;

namespace IXVEVO.Common.System.State
{
	/// <summary>
	/// Base of the generated state-context data models.
	/// </summary>
	[Serializable]
	public abstract class StateContext : IStateContext
	{
	}
}
