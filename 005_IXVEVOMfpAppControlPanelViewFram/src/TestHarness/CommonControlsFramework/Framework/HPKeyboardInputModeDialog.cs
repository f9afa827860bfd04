/*
 * IME dialog holding a layout list box, a keyboard and the chosen input method. The keyboard is
 * public and settable, while SelectedInputMethod is internal, so only this assembly reads or
 * changes it.
 */
using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Dialog box for IME Control
    /// </summary>
    public class HPKeyboardInputModeDialog : HPDialog
    {
        #region Controls
        private HPListBox mLayoutListBox;
        private HPKeyboard mKeyBoard;
        #endregion
        
        #region Control Properties
        public HPKeyboard HpImeKeyBoard
        {
            get { return mKeyBoard; }
            set { mKeyBoard = value; }
        }

        
         private InputMethod mInputMethod; 
         
        internal InputMethod SelectedInputMethod
        {
            get { return mInputMethod; }
            set { mInputMethod = value; }
        } 
        


        #endregion 
    }    
}
