using System;
using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// List item graphic containing additional keyboard color buttons
    /// </summary>
    public class JapaneseSymbolListItemGraphic : HPListItemGraphic
    {
        #region Private Members

        // Spacing between bounds and the 6 buttons
        private const int sBoundsOuterSpacing = 5;

        // Array of 4 colored buttons
        private HPKeyboardButton[] mSymbolButtons;

        #endregion

        #region Public Properties

        /// <summary>
        /// The color buttons that will be hidden
        /// </summary>
        public HPKeyboardButton[] SymbolButtons
        {
            get
            {
                // Returns the array itself, so callers can change its entries.
                return mSymbolButtons;
            }
        }

        #endregion

        #region Events        
        /// <summary>
        /// Event raised when the symbol button is pressed
        /// </summary>
        public event EventHandler<JapneseSymbolKeyPressEventArgs> SymbolKeyPressed;

        #endregion
    }
}
