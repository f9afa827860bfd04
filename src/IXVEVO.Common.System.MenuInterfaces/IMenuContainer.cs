using System.Collections.Generic;

namespace IXVEVO.Common.System.MenuInterfaces
{
	/// <summary>
	/// A menu entry holding other entries.
	/// </summary>
	public interface IMenuContainer : IMenu
	{
		/// <summary>The entries of the container.</summary>
		IList<IMenu> Children { get; }

		/// <summary>Repository of the property bindings of the entries.</summary>
		object PropertyBindingRepository { get; set; }
	}
}
