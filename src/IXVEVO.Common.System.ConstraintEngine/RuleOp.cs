namespace IXVEVO.Common.System.ConstraintEngine
{
	/// <summary>
	/// Operator of a constraint rule written in a constraint attribute: a comparison
	/// (<see cref="EQ"/>, <see cref="NEQ"/>) is followed by a property name and a value; the
	/// logical operators join the comparisons or the bracketed groups that follow them.
	/// </summary>
	public enum RuleOp
	{
		/// <summary>All of the following terms hold.</summary>
		AND = 0,
		/// <summary>One of the following terms holds.</summary>
		OR,
		/// <summary>The property equals the value.</summary>
		EQ,
		/// <summary>The property differs from the value, or the following group does not hold.</summary>
		NEQ
	}
}
