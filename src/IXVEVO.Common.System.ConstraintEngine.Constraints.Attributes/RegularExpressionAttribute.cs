using System;

namespace IXVEVO.Common.System.ConstraintEngine.Constraints.Attributes
{
	/// <summary>
	/// Constrains a string property to the values a regular expression matches.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public sealed class RegularExpressionAttribute : Attribute
	{
		/// <summary>
		/// Creates the constraint.
		/// </summary>
		/// <param name="pattern">The regular expression.</param>
		/// <param name="mustMatch">true when a valid value matches the expression.</param>
		/// <param name="message"><c>Delim.CommaSpace</c> followed by the id of the message shown when the value is refused.</param>
		public RegularExpressionAttribute(string pattern, bool mustMatch, params object[] message)
		{
			this.Pattern = pattern;
			this.MustMatch = mustMatch;
			this.Message = message;
		}

		/// <summary>The regular expression.</summary>
		public string Pattern { get; private set; }

		/// <summary>true when a valid value matches the expression.</summary>
		public bool MustMatch { get; private set; }

		/// <summary>The message part of the arguments.</summary>
		public object[] Message { get; private set; }
	}
}
