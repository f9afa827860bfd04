namespace IXVEVO.Common.System.Diagnostics
{
	/// <summary>
	/// Severity of a message written through <see cref="HPTrace.WriteTrace"/>.
	/// </summary>
	public enum TraceLevel
	{
		/// <summary>Nothing is written.</summary>
		Off = 0,
		/// <summary>Error messages.</summary>
		Error = 1,
		/// <summary>Warnings and errors.</summary>
		Warning = 2,
		/// <summary>Informational messages, warnings and errors.</summary>
		Info = 3,
		/// <summary>Everything.</summary>
		Verbose = 4
	}
}
