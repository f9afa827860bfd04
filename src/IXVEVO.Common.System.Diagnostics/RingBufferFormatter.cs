namespace IXVEVO.Common.System.Diagnostics
{
	/// <summary>
	/// Base of the formatters that turn the events of a component's ring buffer into strings
	/// (for the health apps' formatted query output).
	/// </summary>
	/// <typeparam name="T">The ring buffer's event type.</typeparam>
	public abstract class RingBufferFormatter<T>
	{
		/// <summary>
		/// The trace whose date|time|category decorations the formatted events carry; null when the
		/// formatter uses none.
		/// </summary>
		protected abstract HPTrace TraceObject { get; }
	}
}
