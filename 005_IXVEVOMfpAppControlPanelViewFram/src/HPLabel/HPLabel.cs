using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Control to show a string.  Includes settings to have the control display text
    /// that has been markedup for multiple prefaces.
    /// </summary>
    /// <internal_spec>
    /// 
    /// Resource strings can include formatting instructions, such as "<T10N> Some String </N>", which will display a string in Times New Roman font, color 10.  
    ///    T is defaulted to the 10 point, non-italicized, non-bold version of the font for the specified language.  A or P will specify use 10 point,
    /// non-italicized, non-bold versions of the standard English or Japanese fonts.  Other number can be appended to the preface (e.g. T05N) to get different
    /// versions of the font at various sizes and styles.
    ///    N is the only tag currently supported.  It is necessary for all strings using tags, including when it is at the end of the string for un-styling.
    /// 
    /// </internal_spec>
    public class HPLabel : HPControl
    {
        #region Private Members

        private const int mDialogTitleLineHeight = 30;
        private const int mModeTitleLineHeight = 35;
        private const int sMultilineTop = -2;

         private HPContentAlignment mTextAlign;
        private System.Drawing.StringTrimming mTrimming = StringTrimming.EllipsisCharacter;

        private int mStandardLineHeight = 15;

        // the parameters for the string format, if any
        private object[] mParameters = new object[0];

        // the culture for the string format
        private string mCulture;

        //under locale scenerios, we toggle showing or not showing the label; will only need to do it once..
        private bool mHideDisabled = false;

        // a value used to shift the text vertical
        private int mVerticalShift = 0;

        // the label style enum is used to cache values for fonts and backgrounds.
        // for efficient sharing of these common resources
        private HPLabelStyle mLabelStyle = HPLabelStyle.None;

        //a value to set the row height; this will default to -1 and when the graphics are drawn, if the 
        //row height is still -1, it will use the font value instead
        private int mRowHeight = -1;

        private bool isBackColorValid = false;

        /// <summary>
        /// Holds the IME icon mode assigned to the control.
        /// </summary>
        private HPImeIconMode mImeIconMode;

        /// <summary>
        /// The image associated with the icon mode.
        /// </summary>
        private Image mImeIcon;
        #endregion

        public event EventHandler ClippingChanged = delegate { };

        #region Clipping
        private bool mClipping = true;

        /// <summary>
        /// Clipping means you won't see extra border lines around your label if you
        /// try and fit text into it. There's a performance hit for doing clipping though,
        /// so we don't do it unless asked.
        /// </summary>
        public bool Clipping
        {
            get { return mClipping; }
            set
            {
                // The assert fires on any set while visible, even one that keeps the value; the
                // guard below rejects only an actual change.
                Debug.Assert(!Visible,
                    "Do not adjust the clipping setting while the control is visible; it creates bleed lines.");
                // While visible, a change is dropped silently: the old value stays and
                // ClippingChanged is not raised.
                if (Visible && mClipping != value)
                {
                    // Do not adjust the clipping setting while the control is visible; it creates
                    // bleed lines.
                    return;
                }
                // ClippingChanged is raised only when the value really changes.
                if (mClipping != value)
                {
                    mClipping = value;
                    ClippingChanged(this, new EventArgs());
                }
            }
        }
        #endregion

        #region Public Members

        /// <summary>
        /// The way the text will align within the confines of the label.  
        /// Accepts values of HPContentAlignment, which allow the text to be justified in any 
        /// of nine predetermined ways, with left, right or center justification in each of the
        /// three vertical positions.  Default is top-left.
        /// </summary>
        /// <deprecated> Please use TextAlign.  If your run into compile errors as you
        /// upgrade (cannot implicitly convert type 'IXVEVO.Mfp.App.ControlPanel.View.Framework.HPContentAlignment' to
        /// 'System.Windows.Forms.HorizontalAlignment' you can use the IXVEVO alignment types: e.g.
        /// label.TextAlign = HPContentAlignment.MiddleLeft.</deprecated>
        public HPContentAlignment TextAlign
        {
            get { return mTextAlign; }
            // Setting the alignment does not repaint.
            set { mTextAlign = value; }
        }

        ///
        ///  <summary>
        ///  Property for setting the form that the label text will take when the amount
        ///               of text in it exceeds the dimensions of the label.
        ///           </summary>
        public System.Drawing.StringTrimming Trimming
        {
            get { return mTrimming; }
            set { mTrimming = value; }
        }

        /// <summary>
        /// Optional string formatting parameters to supply string formatting context.
        /// </summary>
        public object[] StringParameters
        {
            get { return mParameters; }
            set 
            { 
                // The array reference is stored, not a copy, so later changes to its elements are
                // seen here; null replaces the empty default.
                mParameters = value; 
            }
        }

        /// <summary>
        /// Optional Culture designation to supply string formatting context.
        /// </summary>
        public string StringCulture
        {
            get { return mCulture; }
            set 
            { 
                // Stored as a name string and not checked here.
                mCulture = value; 
            }
        }

        public bool HideDisabled
        {
            get
            {
                return mHideDisabled;
            }

            set
            {
                mHideDisabled = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the text is centered vertically
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool CenterVertically { get; set; }

        /// <summary>
        /// Gets or sets the IME icon mode
        /// </summary>
        public HPImeIconMode ImeIconMode
        {
            get { return mImeIconMode; }
            set { mImeIconMode = value; }
        }

        /// <summary>
        /// Property to return the image for the IME icon, if any
        /// </summary>
        protected Image ImeIcon
        {
            get
            {
                return mImeIcon;
            }

            set 
            { 
                mImeIcon = value;
            }
        }

        /// <summary>
        /// Center text adjustments
        /// </summary>
        public int VerticalShift
        {
            get { return mVerticalShift; }
            // Stored only; setting it does not repaint.
            set { mVerticalShift = value; }
        }

        public HPLabelStyle LabelStyle
        {
            get
            {
                return mLabelStyle;
            }
            set
            {
                mLabelStyle = value;
                Invalidate();
            }
        }

        public int RowHeight
        {
            get
            {
                return mRowHeight;
            }
            set
            {
                // You must call SetRowHeight to set the row height of an HPLabel that has clipping enabled.
                // You'll see edges of text boxes if this is done wrong.
                Debug.Assert(!Clipping || (value == -1), "You must call SetRowHeight to set the row height of an HPLabel that has clipping enabled.");

                // Equal values are ignored so the label is not repainted for nothing.
                if (mRowHeight != value)
                {
                    mRowHeight = value;

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Whether the text spans more than one line.
        /// </summary>
        protected bool Multiline
        {
            // Decided by a '\n' in Text, not by any setting. Null or one-line text is not
            // multiline, and a "\r\n" pair counts because it holds '\n'.
            get { return Text != null && Text.IndexOf('\n') >= 0; }
        }

        #endregion

        #region BackColor

        // This property overrides the base class's behavior to apply the
        // right shading.
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;

                Invalidate();
            }
        }

        #endregion

        #region Painting

        /// <summary>
        /// Draws the text in the font color, aligned and trimmed as the label says.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The text is drawn after base painting so it lies over the background; the vertical
            // alignment passed is always Near.
            DrawText(e.Graphics, Text, mTextAlign, StringAlignment.Near, mTrimming);
        }

        #endregion

        #region Layout and binding helpers

        /// <summary>
        /// Horizontal position of the label.
        /// </summary>
        public int XLocation
        {
            // XLocation is another name for Left.
            get { return Left; }
            set { Left = value; }
        }

        /// <summary>
        /// Shows the text the owner's bindings give for a label id.
        /// </summary>
        public void SetBindingLabelID(HPDataDrivenControl owner, string labelId)
        {
            // The text is the owner's result for the id; the id itself is not kept in the label.
            Text = owner.BindingHandleText(labelId);
        }

        #endregion
    }
}
