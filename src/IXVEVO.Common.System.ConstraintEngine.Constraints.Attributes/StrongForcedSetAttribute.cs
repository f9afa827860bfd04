using System;

namespace IXVEVO.Common.System.ConstraintEngine.Constraints.Attributes
{
	/// <summary>
	/// A value a property is set to while a rule holds, even over a value the user chose (<c>RuleOp</c> terms, property names,
	/// values and <c>Delim</c> groups).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
	public sealed class StrongForcedSetAttribute : Attribute
	{
		/// <summary>
		/// Creates the constraint.
		/// </summary>
		/// <param name="value">The value the property is set to.</param>
		/// <param name="rule">The rule under which it is set.</param>
		public StrongForcedSetAttribute(object value, params object[] rule)
		{
			this.Value = value;
			this.Rule = rule;
		}

		/// <summary>The value the property is set to.</summary>
		public object Value { get; private set; }

		/// <summary>The rule under which it is set.</summary>
		public object[] Rule { get; private set; }
	}
}
