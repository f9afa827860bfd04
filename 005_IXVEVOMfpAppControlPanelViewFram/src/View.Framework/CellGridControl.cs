/*
 * A grid of cells laid out in rows and columns that shows a list of values and scrolls one row at
 * a time. Setting Data resets the scroll to the top and hands each cell one value, in order;
 * ScrollValue and StartingCellNumber both work on the index of the first shown cell.
 * SelectionStart and SelectionEnd mark a range, and in RadioList mode moving the start also moves
 * the end to the same cell.
 */
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directive
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using IXVEVO.Mfp.App.Framework;
    using IXVEVO.Mfp.App.ControlPanel.Framework;
    #endregion Imports Directive

    #region CellGridControl Class

	public partial class CellGridControl : HPControl, IScrollableControl
	{
		#region Members

		/// <summary>
		/// The cells that Data fills, by position; CellCount reports how many there are.
		/// </summary>
		private List<IXVEVO.Mfp.App.ControlPanel.View.Framework.GridCell> mCells;
		private int mSelectionStart = 0;
		private int mSelectionEnd = 0;
        private GridCell mFocusedCell = null;
		private int mRows = 1;
		private int mColumns = 1;
		private int mCellWidth = 40;
        private int mCellHeight = 40;
        /// <summary>
        /// Zero-based index of the first value shown; ScrollValue turns it into a row number.
        /// </summary>
        private int mStartingCellNumber = 0;
        private IList<object> mData;
        private CellGridSelectionMode mSelectionMode;
        
        public event EventHandler SelectionStartChanged;
        
        public event EventHandler SelectionEndChanged;

        public int SelectionStart
        {
            get
            {
                return this.mSelectionStart;
            }
            set
            {
                // Assigning the value it already has does nothing and raises no event.
                if( this.mSelectionStart != value )
                {
                    if( CellGridSelectionMode.RadioList == this.mSelectionMode )
                    {
                        // In RadioList mode the range shrinks to the one cell; only
                        // SelectionStartChanged is raised, not SelectionEndChanged, even though
                        // the end moved too.
                        this.mSelectionStart = value;
                        this.mSelectionEnd = value;
                    }
                    else
                    {
                        this.mSelectionStart = value;
                    }

                    if( null != this.SelectionStartChanged )
                    {
                        // Handlers get null, not EventArgs.Empty, as the event data.
                        this.SelectionStartChanged( this, null );
                    }
                }
            }
        }

        public int SelectionEnd
        {
            get
            {
                return this.mSelectionEnd;
            }
            set
            {
                // Only a real change is stored and reported.
                if( this.mSelectionEnd != value )
                {
                    this.mSelectionEnd = value;
                    if( null != this.SelectionEndChanged )
                    {
                        this.SelectionEndChanged( this, null );
                    }
                }
            }
        }

        protected GridCell FocusedCell
        {
            get { return this.mFocusedCell; }
            set { this.mFocusedCell = value; }
        }

        public int Rows
        {
            get { return this.mRows; }
            set 
            {
                // Values below 1 are dropped without notice, so the grid always keeps at least one
                // row; Columns keeps the same rule.
                if( value < 1 )
                {
                    return;
                }
                this.mRows = value; 
            }
        }

        public int Columns
        {
            get { return this.mColumns; }
            set 
            {
                if( value < 1 )
                {
                    return;
                }
                this.mColumns = value; 
            }
        }

        public int CellWidth
        {
            get { return this.mCellWidth; }
            set { this.mCellWidth = value; }
        }

        public int CellHeight
        {
            get { return this.mCellHeight; }
            set { this.mCellHeight = value; }
        }

        public int StartingCellNumber
        {
            get { return this.mStartingCellNumber; }
            // The setter takes a one-based number and stores it zero-based: setting 5 stores 4,
            // and the getter then returns 4.
            set { this.mStartingCellNumber = value - 1; }
        }

        public IList<object> Data
        {
            get { return this.mData; }
            set 
            {
                CheckForIllegalCrossThreadCalls = false;
                this.mData = value;

                // The list is stored even when it is too big, but then the cells are left as they
                // were. For example, 2 rows by 3 columns hold 6 values, so a list of 7 stops here.
                if( this.Rows * this.Columns < value.Count )
                {
                    return;
                }
                // This resets the first shown cell to 0, so the loop below always starts filling
                // from the first value.
                this.ScrollValue = 0;

                // Cell i gets value i; cells past the end of the list are set to null. With 6
                // cells and 4 values, cells 0 to 3 show values and cells 4 and 5 are cleared.
                for( int i = 0, j = StartingCellNumber; i < this.mCells.Count; i++, j++ )
                {
                    this.mCells[ i ].CellValue = j < value.Count ? value[ j ] : null;
                }
            }
        }
        
        public CellGridSelectionMode SelectionMode
        {
            get { return this.mSelectionMode; }
            set { this.mSelectionMode = value; }
        }
        
        public event EventHandler SelectionChanged;
       
        #endregion Members

        public int CellCount
        {
            get
            {
                return this.mCells.Count;
            }
        }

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
        

        /// <summary>
        /// First row shown (the grid scrolls by rows); setting it shows the cells from that row on.
        /// </summary>
        public int ScrollValue
        {
            // The division is guarded against zero columns. For example, with 4 columns and
            // starting cell 12, this returns row 3.
            get { return this.mStartingCellNumber / Math.Max(1, this.mColumns); }
            set
            {
                // Setting row 3 with 4 columns stores 12; only a repaint is requested here, and
                // the cells' values are not changed.
                this.mStartingCellNumber = value * this.mColumns;
                this.Invalidate();
            }
        }
    }
    #endregion CellGrideControl Class
}
