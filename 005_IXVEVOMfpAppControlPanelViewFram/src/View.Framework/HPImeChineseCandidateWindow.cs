namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directives
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion Imports Directives

    /// <summary>
    /// IME Chinese Candidate Widget
    /// </summary>
    internal partial class HPImeChineseCandidateWindow : HPControl, IScrollableControl
    {
        #region Field

        /// <summary>
        /// One candidate for each of the four column labels.
        /// </summary>
        private const int sMaxCandidates = 4;

        private Dictionary<int, HPLabel> mColumns;

        private System.ComponentModel.IContainer components;
        private HPButton mButtonMoreCandidates;
        private HPButton mButtonPreviousCandidates;
        private HPLabel mColumn1;
        private HPLabel mColumn2;
        private HPLabel mColumn3;
        private HPLabel mColumn4;

        #endregion Field

        #region Events

        internal event EventHandler OnClickCandidateSelected;
        
        internal event EventHandler Clicked;

        #endregion Events

        // It is used in code by the IME
        internal String SelectedCandidate { get; private set; }

        /// <summary>
        /// This appears to be a property that is a get only as it is set in the constructor.
        /// </summary>
        internal HPButton ButtonMoreCandidates
        {
            get { return this.mButtonMoreCandidates; }
        }

        /// <summary>
        /// This appears to be a property that is a get only as it is set in the constructor.
        /// </summary>
        internal HPButton ButtonPreviousCandidates
        {
            get { return this.mButtonPreviousCandidates; }
        }

        internal Font ColumnFont
        {
            get
            {
                // Only the first column's font is read. The result holds for all four only while
                // fonts are set through this property.
                return this.mColumn1.Font;
            }
            set
            {
                // All four columns are set together, which keeps the getter's single read valid.
                this.mColumn1.Font = value;
                this.mColumn2.Font = value;
                this.mColumn3.Font = value;
                this.mColumn4.Font = value;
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
    }
}
