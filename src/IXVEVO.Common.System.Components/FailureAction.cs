namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// What a component manager does when a component cannot be created.
	/// </summary>
	public enum FailureAction
	{
		/// <summary>The error is passed on to the caller.</summary>
		Abort = 0,
		/// <summary>Creation is tried once more; a second failure is passed on.</summary>
		Restart,
		/// <summary>The task asking for the component fails: the error is passed on.</summary>
		FailTask,
		/// <summary>The caller gets null.</summary>
		ReturnNull,
		/// <summary>The error is written to the trace and the caller gets null.</summary>
		LogError,
		/// <summary>The caller gets null.</summary>
		Ignore
	}
}
