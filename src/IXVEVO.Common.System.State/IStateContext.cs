namespace IXVEVO.Common.System.State
{
	/// <summary>
	/// Context handed with a state notification (for example the content of the notification e-mail).
	/// </summary>
	public interface IStateContext
	{
	}
}
