using System;

namespace IXVEVO.Common.System.MenuInterfaces
{
	/// <summary>
	/// An entry of a menu tree (a container or a leaf).
	/// </summary>
	public interface IMenu
	{
		/// <summary>Name of the entry.</summary>
		string Name { get; set; }

		/// <summary>Title shown for the entry.</summary>
		string Title { get; set; }

		/// <summary>Position among its siblings; lower comes first.</summary>
		int Priority { get; set; }

		/// <summary>true when the entry can be selected.</summary>
		bool Enabled { get; set; }

		/// <summary>Raised when <see cref="Enabled"/> changed.</summary>
		event EventHandler EnabledChanged;

		/// <summary>true when the entry is shown.</summary>
		bool Visible { get; set; }
	}
}
