using System;

namespace IXVEVO.Common.System.ConstraintEngine.Constraints.Attributes
{
	/// <summary>
	/// Values a property can never take, optionally followed by <c>Delim.CommaSpace</c> and the id
	/// of the message shown when one is set.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public sealed class ImpossibleValuesAttribute : Attribute
	{
		/// <summary>
		/// Creates the constraint.
		/// </summary>
		/// <param name="values">The impossible values, then the message part.</param>
		public ImpossibleValuesAttribute(object[] values)
		{
			this.Values = values;
		}

		/// <summary>The arguments: impossible values, then the message part.</summary>
		public object[] Values { get; private set; }
	}
}
