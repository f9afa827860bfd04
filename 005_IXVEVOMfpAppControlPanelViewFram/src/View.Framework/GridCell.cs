/*
 * A single grid cell that holds a value, its position number, selection and focus flags, and the
 * colors used to draw it. Text alignment and row height are stored in its inner label, and
 * VisibilityStatus turns the control's Visible flag into the VisibilityState values.
 */
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directives
    using System;
    using System.Drawing;

    using IXVEVO.Mfp.App.ControlPanel.Framework;
    #endregion Imports Directives

    /// <summary>
    /// A single cell of a cell grid.
    /// </summary>
    public class GridCell : HPControl
    {
        #region Members

        /// <summary>
        /// The value put here by CellGridControl.Data; it is null when the cell is past the end of
        /// the list.
        /// </summary>
        private object mCellValue;
        private int mCellNumber;
        private bool mSelected;
        private Color mSelectedFontColor;
        private Color mUnselectedFontColor;
        private Color mUnselectedBackgroundColor;
        private Color mTextFillColor;
        private Color mTextBevelColor;
        private Color mBorderColor;
        private bool mCellFocus;
        private HPLabel mLabel;

        #endregion Members

        #region Properties

        public object CellValue
        {
            get { return this.mCellValue; }
            set { this.mCellValue = value; }
        }

        public int CellNumber
        {
            get { return this.mCellNumber; }
            set { this.mCellNumber = value; }
        }

        public event EventHandler SelectedChanged;

        public bool Selected
        {
            get { return this.mSelected; }
            set
            {
                // SelectedChanged fires only when the flag actually flips; setting the same value
                // again raises nothing.
                if( this.mSelected != value )
                {
                    this.mSelected = value;
                    if( null != this.SelectedChanged )
                    {
                        this.SelectedChanged( this, EventArgs.Empty );
                    }
                }
            }
        }

        internal bool CellFocus
        {
            get { return this.mCellFocus; }
            set { this.mCellFocus = value; }
        }

        public HPContentAlignment TextAlign
        {
            // Both this and RowHeight read and write the inner label directly, so that label must
            // exist before either is used.
            get { return this.mLabel.TextAlign; }
            set { this.mLabel.TextAlign = value; }
        }

        public int RowHeight
        {
            get { return this.mLabel.Height; }
            set { this.mLabel.Height = value; }
        }

        #endregion Properties

        #region Input control and visibility

        /// <summary>
        /// Control in the cell that takes the input (a button of a candidate window, say).
        /// </summary>
        public System.Windows.Forms.Control InputControl { get; set; }

        /// <summary>
        /// Whether the cell is shown.
        /// </summary>
        public VisibilityState VisibilityStatus
        {
            // Getting returns Visible or Not_Visible only. When setting, any value other than
            // Visible hides the cell, and reading it back reflects the control's Visible flag as
            // Windows Forms reports it.
            get { return Visible ? VisibilityState.Visible : VisibilityState.Not_Visible; }
            set { Visible = value == VisibilityState.Visible; }
        }

        #endregion
    }
}
