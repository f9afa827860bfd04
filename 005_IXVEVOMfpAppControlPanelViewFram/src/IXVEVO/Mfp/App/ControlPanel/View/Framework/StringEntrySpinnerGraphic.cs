using System.ComponentModel;
using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Control containing multiple TextCell objects
    /// and Scrollbar to indicate position within list of characters
    /// </summary>
    public class StringEntrySpinnerGraphic : SpinnerGraphicBase160x64, IScrollableControl
    {
        /// <summary>
        /// The number of cells visible at any given moment in time.
        /// </summary>
        private const int sShowingCells = 17;

        #region Members
        private string mEllipsisString;
        private int mCellsShifted;
        /// <summary>
        /// Keep in step with the DefaultValue attribute on TerminitionCharacter.
        /// </summary>
        private char mTerminitionCharacter = '♦';
        private int mMaxLength;
        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the character we show instead of the corresponding character in the character palette
        /// when the respective character in the palette is selected.
        /// </summary>
        [DefaultValue('♦')]
        public char TerminitionCharacter
        {
            get { return mTerminitionCharacter; }
            set { mTerminitionCharacter = value; }
        }

        /// <summary>
        /// Gets and sets the maximum length of resulting string value.
        /// </summary>
        public int MaxLength
        {
            get { return mMaxLength; }
            set { mMaxLength = value; }
        }

        /// <summary>
        /// The last index of the characters shown in the spinner control.
        /// </summary>
        private int LastShowingIndex
        {
            // The smaller of shift + 16 and the last index. With shift 5 and 30 characters this
            // gives 21; with 10 characters it gives 9; an empty string gives -1.
            get { return (mCellsShifted + sShowingCells - 1 > CurrentCharacters.Length - 1) ? CurrentCharacters.Length - 1 : mCellsShifted + sShowingCells - 1; }
        }

        /// <summary>
        /// The first index of the characters shown in the spinner control.
        /// </summary>
        private int FirstShowingIndex
        {
            // A negative shift counts as 0.
            get { return (mCellsShifted < 0) ? 0 : mCellsShifted; }
        }

        #endregion

        #region IScrollableControl Members

        /// <summary>
        /// Scrolls to the first child control with the given name or text.
        /// </summary>
        public System.Windows.Forms.Control ScrollToItem(ScrollableControlType type, string text)
        {
            return ScrollableControlSearch.ScrollToItem(this, type, text);
        }

        /// <summary>
        /// Scrolls to the given occurrence of a child control whose property has the given value.
        /// </summary>
        public System.Windows.Forms.Control ScrollToItemByProperty(string propertyName, object propertyValue, uint occurrence)
        {
            return ScrollableControlSearch.ScrollToItemByProperty(this, propertyName, propertyValue, occurrence);
        }

        #endregion

    }
}
