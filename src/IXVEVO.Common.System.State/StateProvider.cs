using System;

namespace IXVEVO.Common.System.State
{
	/// <summary>
	/// Base of the components that provide notify states (and their contexts) to the state framework.
	/// </summary>
	[Serializable]
	public abstract class StateProvider
	{
	}
}
