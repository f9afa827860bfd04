using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// The SLider cell is a part to the character palette.
    /// </summary>
    public class SliderCell : Control
    {
        #region Members
        private bool mCellCelected;
        #endregion

        #region Properties
        
        /// <summary>
        /// Gets/sets whether or not the cell is selected.
        /// </summary>
        public bool CellSelected
        {
            get { return mCellCelected; }
            // Only stores the flag; CharacterPalette sets it from HighlightedCharacter.
            set { mCellCelected = value; }
        } /* CellSelected */
        #endregion
    }
}
