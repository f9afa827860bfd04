namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// Run state of a managed component.
	/// </summary>
	public enum ComponentState
	{
		/// <summary>Not started yet.</summary>
		Unknown = 0,
		/// <summary>Started and running.</summary>
		Started,
		/// <summary>Stopped.</summary>
		Stopped
	}
}
