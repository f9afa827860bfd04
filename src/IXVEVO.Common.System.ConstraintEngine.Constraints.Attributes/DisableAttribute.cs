using System;

namespace IXVEVO.Common.System.ConstraintEngine.Constraints.Attributes
{
	/// <summary>
	/// Disables a property while a rule holds (<c>RuleOp</c> terms, property names, values and <c>Delim</c> groups).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
	public sealed class DisableAttribute : Attribute
	{
		/// <summary>
		/// Creates the constraint.
		/// </summary>
		/// <param name="rule">The rule under which the property is disabled.</param>
		public DisableAttribute(params object[] rule)
		{
			this.Rule = rule;
		}

		/// <summary>The rule under which the property is disabled.</summary>
		public object[] Rule { get; private set; }
	}
}
