namespace IXVEVO.Common.System.ConstraintEngine
{
	/// <summary>
	/// Delimiters in the argument list of a constraint attribute.
	/// </summary>
	public enum Delim
	{
		/// <summary>Opens a group of rule terms.</summary>
		Open = 0,
		/// <summary>Closes a group of rule terms.</summary>
		Close,
		/// <summary>Separates the constrained values from the id of the message shown when the constraint is broken.</summary>
		CommaSpace
	}
}
