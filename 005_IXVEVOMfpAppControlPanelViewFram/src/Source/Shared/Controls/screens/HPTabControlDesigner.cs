using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	/// <summary>
	/// TabControlDesigner extends ParentControlDesigner, and displays No grid in Designer.
	/// </summary>
	public class HPTabControlDesigner : System.Windows.Forms.Design.ParentControlDesigner
	{
        /// <summary>
        /// Returns a value indicating whether child controls that are dropped on
        /// the form designer should align with the grid.
        /// </summary>
        protected override bool DrawGrid
        {
            // Always false, so the designer draws no alignment grid on this container whatever the
            // designer settings are.
            get { return false; }
        } // DrawGrid
        
    }
}
