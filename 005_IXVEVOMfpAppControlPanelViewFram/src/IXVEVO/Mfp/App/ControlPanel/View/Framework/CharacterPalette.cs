using System;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// The character palette allows a user to choose a character from a list.
    /// </summary>
    public partial class CharacterPalette : Control
    {
        #region Constants

        /// <summary>
        /// At 8 pixels per cell, the 160 pixel width holds 20 cells side by side.
        /// </summary>
        private const int sCellWidth = 8;
        private const int sCellHeight = 16;
        private const int sWidth = 160;

        #endregion

        #region Members
        private int mTotalCells;
        private SliderCell[] mSliderCells;
        private string mCurrentCharacters;
        private char mHighlightedCharacter;
        #endregion

        #region Properties
        /// <summary>
        /// Gets/sets string representing characters in character list.
        /// </summary>
        public string CurrentCharacters
        {
            get
            {
                return mCurrentCharacters;
            }
            set
            {
                mCurrentCharacters = value;

                mTotalCells = value.Length;
                // An empty string rebuilds no cells and leaves the count at zero, so
                // HighlightedCharacter then skips its cell loop.
                if (mTotalCells > 0)
                {
                    // The array must exist before CreateSliderCells, which fills it by index.
                    mSliderCells = new SliderCell[mTotalCells];

                    CreateSliderCells(mTotalCells);

                    // Update the slider cells to display the right text
                    for (int i = 0; i < mTotalCells; i++)
                    {
                        // Each cell holds one character as a string, which is the form
                        // HighlightedCharacter compares against.
                        mSliderCells[i].Text = Char.ToString(value[i]);
                    }
                }
            } /* set */
        } /* CurrentCharacters */


        /// <summary>
        /// Sets/gets the character to highlight.
        /// </summary>
        public char HighlightedCharacter
        {
            get { return mHighlightedCharacter; }
            set
            {
                // Resetting the highlight to an already highlighted character has no effect
                if (value == mHighlightedCharacter)
                    return;

                mHighlightedCharacter = value;

                if (mTotalCells > 0)
                {
                    // Pass the highlight to the slider cells
                    foreach (SliderCell sliderCell in mSliderCells)
                    {
                        // Every cell whose text matches is selected, so a character listed twice
                        // selects two cells; all other cells are cleared.
                        if (sliderCell.Text == Char.ToString(value))
                            sliderCell.CellSelected = true;
                        else
                            sliderCell.CellSelected = false;
                    }
                }
            } /* set */

        } /* HighlightedCharacter */
        #endregion

        /// <summary>
        /// Creates one slider cell per character, laid out from left to right, replacing the cells shown before.
        /// </summary>
        private void CreateSliderCells(int count)
        {
            // Removing the previous cells first keeps only the new ones as children. Cell i sits
            // at x = i * 8, so the fifth cell (i = 4) starts at x = 32.
            Controls.Clear();
            for (int i = 0; i < count; i++)
            {
                mSliderCells[i] = new SliderCell { Location = new System.Drawing.Point(i * sCellWidth, 0), Size = new System.Drawing.Size(sCellWidth, sCellHeight) };
                Controls.Add(mSliderCells[i]);
            }
        }
    }
}
