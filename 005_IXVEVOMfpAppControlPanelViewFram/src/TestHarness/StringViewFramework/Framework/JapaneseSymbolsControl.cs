/*
 * Control holding a symbol list box, a drop-down list and a keyboard toggle button. KeyLabelWidth
 * only stores its value, with no repaint and no change to the button.
 */
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.ControlPanel.View.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public class JapaneseSymbolsControl : HPControl
    {
        private JapaneseSymbolsListBox mSymbolListBox;
        private HPDropDownList mEntryList;
        private KeyLabelWidth mKeyLabelWidth; 
        private HPKeyboardButton mKeyLabelWidthToggleButton; 
      
        public KeyLabelWidth KeyLabelWidth
        {
            get
            {
                return mKeyLabelWidth;
            }
            set
            {
                mKeyLabelWidth = value;
            }
        }
    }
}
