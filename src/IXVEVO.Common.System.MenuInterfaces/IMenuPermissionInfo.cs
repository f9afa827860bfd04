namespace IXVEVO.Common.System.MenuInterfaces
{
	/// <summary>
	/// A permission a menu entry requires.
	/// </summary>
	public interface IMenuPermissionInfo
	{
	}
}
