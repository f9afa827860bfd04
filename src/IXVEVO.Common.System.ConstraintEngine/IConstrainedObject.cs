namespace IXVEVO.Common.System.ConstraintEngine
{
	/// <summary>
	/// An object whose properties carry constraint attributes checked by the constraint engine.
	/// </summary>
	public interface IConstrainedObject
	{
	}
}
