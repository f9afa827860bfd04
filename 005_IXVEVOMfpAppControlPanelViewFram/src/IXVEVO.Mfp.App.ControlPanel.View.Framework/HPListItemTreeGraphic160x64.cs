using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	/// <summary>
	/// Class that render the graphic part for tree-structred listitems.  i.e.Feature Calendar List item. 
	/// </summary>
    public class HPListItemTreeGraphic160x64 : HPListItemGraphic160x64
    {
		/// <summary>
		/// Static, so one image is shared by every tree item instance.
		/// </summary>
		private static Image mTreePlusImage = null;
    }
}
