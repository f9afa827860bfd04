using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Control containing string
    /// </summary>
    public class TextCell : Control
    {
        #region Members
        private string mShowInsteadString;
        private Color mBorderColor;
        private bool mHighlighted;
        private bool mSkipCell;
        #endregion

        #region Properties
        /// <summary>
        /// Gets and sets the text we display instead of reading the value from the underlying character array.
        /// </summary>
        public string ShowInsteadString
        {
            get { return mShowInsteadString; }
            // Only stored here; no redraw happens on assignment.
            set { mShowInsteadString = value; }
        }

        /// <summary>
        /// Gets and sets whether or not the cell skips over the spinner control (skips over the middle of the activated control at all times.)
        /// </summary>
        [DefaultValue(false)]
        public bool SkipCell
        {
            // The field defaults to false, matching the DefaultValue attribute.
            get { return mSkipCell; }
            set { mSkipCell = value; }
        }

        /// <summary>
        /// Gets and sets the border color.
        /// </summary>
        public Color BorderColor
        {
            get { return mBorderColor; }
            set { mBorderColor = value; }
        }

        /// <summary>
        /// Gets and sets the highlighted state
        /// </summary>
        public bool Highlighted
        {
            get { return mHighlighted; }
            // SpinnerGraphicBase160x64 clears every cell before highlighting one, so setting
            // CurrentLabelIndex leaves at most one cell highlighted.
            set { mHighlighted = value; }
        }
        #endregion
    } /* TextCell */
} /* IXVEVO.Mfp.App.ControlPanel.View.Framework */
