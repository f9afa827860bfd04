using System;
using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// A class that contains a label, textbox and a units label.
    /// Used for sliders and numeric keypads
    /// </summary>
    public class HPDataDrivenRangeEntry : HPDataDrivenControl
    {
        #region Private variables
        private HPLabel mLabel;
        private HPNumericTextBox mTextBox;
        private HPLabel mUnitsLabel;
        private HPLabel mRangeLabel;
        private HPLabel mDefaultLabel;
        private Color sShadedColor = Color.LightGray;
        private int mShadeGrout = 10;
        private string mLabelId = "";
        private string mUnitsLabelId = "";
        private string mRangeLabelId = "";
        private string mDefaultLabelId = "";
        private string mDefaultValue = "";
        private RangeBindingHelper mRangeBindingHelper;

        #endregion Private variables
        /// <summary>
        /// Gets/Sets the text of the control
        /// </summary>  
        public override string Text
        {
            get
            {
                // The inner text box holds the value. mTextBox must exist before Text,
                // TextEntryWidth or AutoMode is used.
                return mTextBox.Text;
            }

            set
            {
                mTextBox.Text = value;
            }
        }

        /// <summary>
        /// Gets/Sets the width of the TextBox
        /// </summary>
        public int TextEntryWidth
        {
            get
            {
                return mTextBox.Width;
            }

            set
            {
                mTextBox.Width = value;
                // Re-lays out the children after the width changes, so the labels follow the new
                // text box width.
                LayoutChildren();
            }
        }

        /// <summary>
        /// Gets/Sets the text of the label
        /// </summary>
        public string Label
        {
            get
            {
                return mLabel.Text;
            }

            set
            {
                // Plain text clears the id, so LabelId reads empty afterwards. The same rule holds
                // for the units, range and default labels.
                mLabelId = "";
                mLabel.Text = value;
            }
        }

        /// <summary>
        /// Gets/Sets the label ID
        /// </summary>
        public string LabelId
        {
            get
            {
                return mLabelId;
            }

            set
            {
                mLabelId = value;
                // The text is looked up once, when the id is set.
                string label = GetLocalizedString(mLabelId);
                mLabel.Text = label;
            }
        }

        /// <summary>
        /// Gets/Sets the UnitsLabel
        /// </summary>
        public string UnitsLabel
        {
            get
            {
                return mUnitsLabel.Text;
            }

            set
            {
                mUnitsLabelId = "";
                mUnitsLabel.Text = value;
            }
        }

        /// <summary>
        /// Gets/Sets the UnitsLabel ID
        /// </summary>
        public string UnitsLabelId
        {
            get
            {
                return mUnitsLabelId;
            }

            set
            {
                mUnitsLabelId = value;
                string label = GetLocalizedString(mUnitsLabelId);
                mUnitsLabel.Text = label;
            }
        }

        /// <summary>
        /// Gets/Sets RangeLabel
        /// </summary>
        public string RangeLabel
        {
            get
            {
                return mRangeLabel.Text;
            }

            set
            {
                mRangeLabelId = "";
                mRangeLabel.Text = value;
            }
        }

        /// <summary>
        /// Gets/Sets Range label ID
        /// </summary>
        public string RangeLabelId
        {
            get
            {
                return mRangeLabelId;
            }

            set
            {
                mRangeLabelId = value;
                string label = GetLocalizedString(mRangeLabelId);
                // Each space becomes a line break, so a three-word string shows on three lines.
                // The RangeLabel setter takes text as given, without this.
                mRangeLabel.Text = label.Replace(" ", "\r\n");
            }
        }

        /// <summary>
        /// Gets/Sets Default Label
        /// </summary>
        public string DefaultLabel
        {
            get
            {
                return mDefaultLabel.Text;
            }

            set
            {
                mDefaultLabelId = "";
                mDefaultLabel.Text = value;
            }
        }

        /// <summary>
        /// Gets/Sets Default Label ID
        /// </summary>
        public string DefaultLabelId
        {
            get
            {
                return mDefaultLabelId;
            }

            set
            {
                mDefaultLabelId = value;
                string label = GetLocalizedString(mDefaultLabelId);
                // The same space-to-line-break rule as RangeLabelId. The DefaultLabel setter does
                // not apply it.
                mDefaultLabel.Text = label.Replace(" ", "\r\n");
            }
        }
        /// <summary>
        /// Gets/Sets Default Value
        /// </summary>
        public string DefaultValue
        {
            get
            {
                return mDefaultValue;
            }

            set
            {
                // Only stored; setting it does not change the text box.
                mDefaultValue = value;
            }
        }

        /// <summary>
        /// Gets/Sets NumberType
        /// </summary>
        public TextBoxNumberType NumberType
        {
            get;
            set;
        }

       /// <summary>
       /// Gets/Sets MinValue
       /// </summary>
        public double MinValue
        {
            // Stored as given; both bounds start at 0.
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets MaxValue
        /// </summary>
        public double MaxValue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets Decimal Digits
        /// </summary>
        public int DecimalDigits
        {
            // Starts at 0 until set.
            get;
            set;
        }

        /// <summary>
        /// A convenient way to hook to the textbox click event
        /// Use this instead of .TextBox.Clicked += Handler
        /// </summary>
        public event EventHandler TextBoxClicked;

        /// <summary>
        /// Gets/sets the AutoMode property of the textbox which is
        /// used to control its behavior for PIN numeric keypad.
        /// AutoMode = true for PIN numeric keypad
        /// </summary>
        public bool AutoMode
        {
            get
            {
                return mTextBox.AutoMode;
            }
            set
            {
                mTextBox.AutoMode = value;
            }
        }
    }
}
