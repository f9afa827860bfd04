namespace IXVEVO.Common.System.MenuInterfaces
{
	/// <summary>
	/// A permission a menu entry registers.
	/// </summary>
	public interface IMenuPermissionRegistrationInfo
	{
	}
}
