using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	/// <summary>
	/// Used to change which keyboard the user sees when entering asian language text
	/// </summary>
    public class HPKeyboardLayoutDialog : HPDialog
    {
		#region fields
        private HPListBox mLayoutListBox;
        /// <summary>
        /// Protected, so derived dialogs can read and replace it directly.
        /// </summary>
        protected HPListItem mDefaultSelectedItem;
		#endregion
    }
}
