namespace IXVEVO.Common.System.MenuInterfaces
{
	/// <summary>
	/// A message a menu entry shows (for example why it is disabled).
	/// </summary>
	public interface IMenuMessage
	{
	}
}
