using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Control containing multiple TextCell objects
    /// Shifts all cells by 1 when LeftKey or RightKey pressed, wraps around at ends
    /// Used as the base class for numeric and string entry value spinner controls.
    /// </summary>
    public partial class SpinnerGraphicBase160x64 : HPControl
    {
        #region Constants

        private const int mCellHeight = 16;

        #endregion

        #region Events
        /// <summary>
        /// Event raised when the cell selection changes
        /// </summary>
        public event EventHandler CellSelectionChanged;
        /// <summary>
        /// Event raised when the LastCellHighlighted property changes
        /// </summary>
        public event EventHandler LastCellHighlightedChanged;
        #endregion

        #region Members
        private Timer mTimer;
        private IList<TextCell> mTextCells;
        private string mCurrentCharacters;
        private SpinnerMode mMode = SpinnerMode.RightShiftMode;
        private bool mLastCellHighlighted;
        /// <summary>
        /// With the default of 20 characters and a width of 160, each cell is 8 pixels wide.
        /// mCellWidth stays 0 until NumberOfCharactersToDisplay is set.
        /// </summary>
        private int mNumberOfCharactersToDisplay = 20;
        private int mCurrentLabelIndex;
        private int mCellWidth;
        private string mObscuredString = string.Empty;
        private Keys mCurrentKey = Keys.None;
        private bool mObscured;
        #endregion

        #region Properties

        #region Public Properties
        /// <summary>
        /// Gets and sets whether or not the text cells show an obscured version of their real value.
        /// </summary>
        public bool Obscured
        {
            get { return mObscured; }
            set { mObscured = value; }
        }
        #endregion

        #region Protected Properties
        /// <summary>
        /// the obscured version of the string.
        /// </summary>
        protected string ObscuredString
        {
            get { return mObscuredString; }
            set { mObscuredString = value; }
        }

        protected IList<TextCell> TextCells
        {
            get { return mTextCells; }
        }

        /// <summary>
        /// Gets/Sets the current value of the spinner as a string of charaters representing
        /// what would be todays current cell value.
        /// </summary>
        public virtual string CurrentCharacters
        {
            get
            {
                return mCurrentCharacters;
            }
            set
            {
                mCurrentCharacters = value;
            } /* set */
        }

        /// <summary>
        /// Gets/Sets the mode of the spinner control. Possible values include RightShiftMode and ScrollMode
        /// </summary>
        public SpinnerMode Mode
        {
            get { return mMode; }
            set { mMode = value; }
        }

        /// <summary>
        /// When LastCellHighlighted is true the last cell of the spinner is hidden
        /// and the prev is highlighted.
        /// The result is that scrolling stops when the last cell does not have a value to show
        /// during the scrolling.
        /// </summary>
        public bool LastCellHighlighted
        {
            get { return mLastCellHighlighted; }
            private set
            {
                // Raised on every assignment; UpdateLastCellHightlighted calls it only when the
                // flag actually changes.
                mLastCellHighlighted = value;

                if (LastCellHighlightedChanged != null)
                    LastCellHighlightedChanged(this, EventArgs.Empty);
            } /* set */
        } /* LastCellHighlighted */

        /// <summary>
        /// Sets the text property. Every character is stored in a TextCell and the 
        /// values are rendered in the paint method.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                // There must be at least as many cells as characters, or the indexer throws. Cells
                // past the end of the new text keep their old text.
                base.Text = value;

                for (int i = 0; i < value.Length; i++)
                {
                    mTextCells[i].Text = value[i].ToString();
                } /* for */
            } /* set */
        } /* Text */

        /// <summary>
        /// The number of characters to display. The rest of the space will be rendered
        /// with blank space.
        /// </summary>
        public int NumberOfCharactersToDisplay
        {
            get { return mNumberOfCharactersToDisplay; }
            set
            {
                mNumberOfCharactersToDisplay = value;
                // Integer division: 160 / 20 = 8, while 160 / 17 = 9 leaves 7 pixels unused. The
                // value must not be zero.
                mCellWidth = Width / mNumberOfCharactersToDisplay;
                // Lets the cells be laid out again with the new width.
                OnResize(EventArgs.Empty);
            } /* set */
        } /* NumberOfCharactersToDisplay */

        /// <summary>
        /// On scroll events the current highlighted label is incremented or decremented
        /// depending on the direction of the scroll.
        /// </summary>
        protected int CurrentLabelIndex
        {
            get { return mCurrentLabelIndex; }
            set
            {
                // The index is stored even when it is out of range; the highlight only moves for a
                // valid index, but the last-cell flag is always recomputed.
                mCurrentLabelIndex = value;

                if (value >= 0 && value < mTextCells.Count)
                {
                    foreach (TextCell cell in mTextCells)
                    {
                        cell.Highlighted = false;
                    }
                    if (mTextCells.Count > 0)
                        mTextCells[value].Highlighted = true;
                }

                UpdateLastCellHightlighted();
            } /* set */
        } /* CurrentLabelIndex */

        /// <summary>
        /// The character in the middle highlighted cell.
        /// </summary>
        public char CurrentCharacter
        {
            get
            {
                // Needs a valid current index and a cell with at least one character.
                return mTextCells[mCurrentLabelIndex].Text[0];
            }
            set
            {
                mTextCells[mCurrentLabelIndex].Text = value.ToString();
            }
        }

        /// <summary>
        /// Gets/Sets the current key.
        /// </summary>
        protected Keys CurrentKey
        {
            get { return mCurrentKey; }
            set { mCurrentKey = value; }
        }
        #endregion

        #endregion

        /// <summary>
        /// Sets LastCellHighlighted from the cell now highlighted.
        /// </summary>
        private void UpdateLastCellHightlighted()
        {
            // With 5 cells only index 4 counts as last; with no cell list the flag is false.
            bool last = mTextCells != null && mCurrentLabelIndex == mTextCells.Count - 1;
            if (last != mLastCellHighlighted)
            {
                LastCellHighlighted = last;
            }
        }
    } /* SpinnerGraphicBase160x64 */
} /* IXVEVO.Mfp.App.ControlPanel.View.Framework */
