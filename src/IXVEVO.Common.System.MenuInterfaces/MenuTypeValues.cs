namespace IXVEVO.Common.System.MenuInterfaces
{
	/// <summary>
	/// Kind of menu entry.
	/// </summary>
	public enum MenuTypeValues
	{
		/// <summary>An ordinary entry.</summary>
		Normal = 0
	}
}
