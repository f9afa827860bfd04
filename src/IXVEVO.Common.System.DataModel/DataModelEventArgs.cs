using System;

namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Data of a data-model property's Changing/Changed event.
	/// </summary>
	/// <typeparam name="T">Type of the property.</typeparam>
	public class DataModelEventArgs<T> : EventArgs
	{
		/// <summary>
		/// Creates the event data.
		/// </summary>
		public DataModelEventArgs(T oldValue, T newValue)
		{
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		/// <summary>Value before the change.</summary>
		public T OldValue { get; private set; }

		/// <summary>Value after the change.</summary>
		public T NewValue { get; private set; }
	}
}
