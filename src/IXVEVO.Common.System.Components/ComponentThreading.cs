using System;

namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// Threads a managed component may be used from.
	/// </summary>
	[Flags]
	public enum ComponentThreading
	{
		/// <summary>No threading requirement given.</summary>
		None = 0,
		/// <summary>The component has a thread of its own.</summary>
		SingleThread = 1,
		/// <summary>The component may be called from several threads.</summary>
		MultiThreaded = 2
	}
}
