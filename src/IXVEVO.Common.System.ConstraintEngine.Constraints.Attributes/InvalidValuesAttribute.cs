using System;

namespace IXVEVO.Common.System.ConstraintEngine.Constraints.Attributes
{
	/// <summary>
	/// Values a property may not take while a rule holds: the values come first, then the rule
	/// (<c>RuleOp</c> terms, property names, values and <c>Delim</c> groups).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
	public sealed class InvalidValuesAttribute : Attribute
	{
		/// <summary>
		/// Creates the constraint.
		/// </summary>
		/// <param name="valuesAndRule">The invalid values followed by the rule.</param>
		public InvalidValuesAttribute(params object[] valuesAndRule)
		{
			this.ValuesAndRule = valuesAndRule;
		}

		/// <summary>The invalid values followed by the rule.</summary>
		public object[] ValuesAndRule { get; private set; }
	}
}
