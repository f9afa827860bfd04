using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Diagnostics;
using System.Threading;

using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Control for showing the value in a text area and allowing the user to change
    /// the value using a keypad dialog.
    /// </summary>
    public partial class HPNumericTextBox : HPTextBox
    {
        private const int sPinLength = 4; // used for pin validation

        //Override for HPSecureTextBox 
        private bool mUseKeypad = true;

        private string mNumberFormat;
        private string mCustomFormat;
        /// <summary>
        /// Null makes Synchronize fall back to the tracked culture, then to the current culture.
        /// </summary>
        private IFormatProvider mCustomNumberFormatInfo = null;

        private System.Windows.Forms.Timer mHighlightTimer;
        private bool mSynchronizing = false; // Track if we are doing a static sync so that we don't override the application's format provider

        /// <summary>
        /// This delegate is used by both the DoubleTryParse method and the DoubleTryParseMethod Pointer.
        /// This allows the sudo-lazy instantiation in the doubleParserMethod value.
        /// </summary>
        private delegate bool DoubleTryParse(string s, NumberStyles style, IFormatProvider provider, out double result);

        /// <summary>
        /// Holds a pointer to the DoubleParse method.  This is used because the HPNumericKeypad
        /// needs to call into a specific DoubleParse method - based on current culture - but 
        /// it needs to only do this once because it lowers the time to parse from ~1000 to ~300.
        /// </summary>
        private static DoubleTryParse doubleParserMethod = null;

        /// <summary>
        /// Holds optimistic concurrency info
        /// </summary>
        private static volatile bool mTypeInitialized = false;

        /// <summary>
        /// Use for locking vs. "this"
        /// </summary>
        private static object mLock = new object();

        /// Current state of the textbox.
        private NumericTextBoxState mCurrentState = NumericTextBoxState.Initial;

        /// This value determines the kind of number that is stored in the
        /// mail value
        private TextBoxNumberType mNumberType = TextBoxNumberType.Double;

        /// This bool indicates if the control automatically highlights
        private bool mAutoHighlight = true;

        /// This bool indicates if the control automatically launches the keypad
        private bool mDisablePopup = false;

        /// This is the maximum value this textbox can store
        private double mMaxValue = 0;

        /// This is the minimum value this textbox can store
        private double mMinValue = 0;

        /// The numeric value held by the text box
        protected double mValue;

        /// Title shown on the keypad dialog
        private string mKeypadString;

        /// Subtitle shown on the keypad dialog
        private string mKeypadSubtitleString;

        /// Units shown on the keypad dialog
        private string mUnitsLabel;

        private bool mLargeFont;

        private int m_NumberOfDigitsAfterDecimal;

        private bool mAutoMode;

        private int mAutoHighlightTime;

        private string m_AutoString;

        /// Track culture
        private CultureInfo mCurrentCultureInfo;

        #region Events
        // This event is intended to notify the source of a Keypad Show
        public event EventHandler KeypadDisplayed = delegate { };

        // This event is intended to notify the source of a Keypad Hide
        public event EventHandler KeypadClosed = delegate { };

        /// <summary>
        /// The ValueChanged event occurs whenever the value contained by the
        /// ControlPanelTextBoxNumeric changes.
        /// </summary>
        public event EventHandler ValueChanged = delegate { };
        #endregion

        #region Public Properties

        /// <summary>
        /// Current state of the textbox.
        /// </summary>
        public NumericTextBoxState CurrentState
        {
            get { return mCurrentState; }
            set { mCurrentState = value; }
        }

        /// <summary>
        /// The kind of number that is stored in the value.
        /// </summary>
        public TextBoxNumberType NumberType
        {
            get { return mNumberType; }
            // Stored only; the text is reformatted for the new type on the next sync.
            set { mNumberType = value; }
        }

        /// <summary>
        /// Numeric value for the text box. All access to CurrentText is done through this property
        /// </summary>
        public double Value
        {
            get { return mValue; }
            set
            {
                // Equal values do nothing: no text update and no ValueChanged. NaN never equals
                // itself, so assigning NaN always syncs again.
                if (value != mValue)
                {
                    mValue = value;

                    // Rewrites the shown text first, then raises ValueChanged.
                    Synchronize(true);

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Text of the text edit control, can only support a double.
        /// </summary>
        public override string Text
        {
            get
            {
                // Use the CurrentText property to store the text; and then use a pre-defined
                // format (InvariantCulture) when converting to a double. This makes sure that
                // default text (and CurrentText) are kept the same, and double value is stored
                // properly.
                // Throws a FormatException if the text could not be converted to a valid double.
                return Value.ToString(NumberFormatInfo.InvariantInfo);
            }
            set
            {
                // Remove all whitespace in case there is a leading or trailing whitespace.
                value = value.Trim();

                double dValue = 0.0;
                try
                {
                    if (NumberType == TextBoxNumberType.Int)
                    {
                        // I have to convert to a double, else it will error if it is a decimal
                        // number; or if it contains a high number
                        dValue = (int)Double.Parse(value, NumberFormatInfo.InvariantInfo);
                    }
                    else
                    {
                        // Invariant parsing: "1.5" is one and a half, and "1,5" parses as 15
                        // because the comma is taken as a group separator.
                        dValue = Double.Parse(value, NumberFormatInfo.InvariantInfo);
                    }
                }

                // GetValue throws a format exception, if the {value} parameter is not formatted
                // as a double. This is a valid scenario that can happen for some applications,
                // for example, if the default numeric text is empty or an empty string. We just
                // widen the catch block to include that exception. Setting the value to 0 as a
                // default if the string is not non-convertible for some reason.
                catch (FormatException)
                {
                    // Unparsable text, the empty string included, becomes 0.
                    dValue = 0;
                }

                // With overflow exception I want to do this...
                catch (OverflowException)
                {
                    // You really need to see this message in testing...

                    Debug.WriteLine(value + " was out of the range of a double...");
                    Debug.Assert(false);

                    // Text beyond the range of a double becomes double.MaxValue, after the assert
                    // in debug builds.
                    dValue = double.MaxValue;//it should be smaller than or euqal to 'double.MaxValue'
                }

                // With all other exceptions I am going to just bomb out for now... we will see what kind of
                // exceptions get thrown in different situations...
                catch (Exception)
                {
                    // Catching all exceptions AND not trapping EXACTLY what we are doing is very bad.
                    throw;
                }

                // The result goes through Value, so text equal to the current value changes
                // nothing and raises no event.
                Value = dValue;
            }
        }
        
        #region Custom format support

        /// <summary>
        /// A format string used to format the value. Setting this will result in the string
        /// only being converted using this format for the KeypadString and Text properties.
        /// The conversion back to double for purposes of keypad entry can only be done using
        /// double.Parse (with invariant culture), so the format provided should be capable of
        /// being parsed back in to a double. For example, if you intend to use the applications
        /// default culture as the format provider.
        /// </summary>
        [DefaultValue("")]
        public string CustomFormat
        {
            get { return mCustomFormat; }
            set 
            {
                mCustomFormat = value;
                // A format change rewrites the text but passes false, since the value itself did
                // not change.
                Synchronize(false);
                Invalidate();
            }
        }

        /// <summary>
        /// The format provider for the CustomFormat property. This will normally be the applications
        /// culture.
        /// </summary>
        [DefaultValue((string)null)]
        public IFormatProvider CustomNumberFormatInfo
        {
            get { return mCustomNumberFormatInfo; }

            set
            {
                // We may be doing a static sync, this could be called by the UI application. If so, ignore the request
                // to set the new culture.
                if (mSynchronizing)
                {
                    // A call made while Synchronize is setting the text, for instance from a
                    // handler of the text change, is ignored. A sync therefore never has its
                    // format provider swapped underneath it.
                    return;
                }

                mCustomNumberFormatInfo = value;

                Synchronize(false);

                Invalidate();
            }
        }

        #endregion

        #region CC8

        /// <summary>
        /// Title to use on the keypad dialog.
        /// </summary>
        public string KeypadTitle 
        { 
            get { return mKeypadString; } 
            set { mKeypadString = value; } 
        }

        /// <summary>
        /// Subtitle to use on the keypad dialog.
        /// </summary>
        public string KeypadSubtitle 
        { 
            get { return mKeypadSubtitleString; } 
            set { mKeypadSubtitleString = value; } 
        }

        /// <summary>
        /// The units (i.e. inches, cm) the number is represented in.
        /// </summary>
        public string UnitsLabel 
        { 
            get { return mUnitsLabel; } 
            set { mUnitsLabel = value; } 
        }

        /// <summary>
        /// Determines if the textbox allows multiple lines or not
        /// </summary>
        public bool Multiline
        {
            get { return false; } // Numeric textboxes always use single lines.
            // Setting true only trips the assert in debug builds. This member hides
            // HPTextBox.Multiline, so the inner box's setting is still reached through an
            // HPTextBox reference.
            set { Debug.Assert(!value); } // Should never be set to true.
        }

        /// <summary>
        /// Determines whether the keypad will be used or not. This flag overrides the
        /// autoHighlight and disablePopup flags.
        /// </summary>
        [DefaultValue(true)]
        public bool UseKeypad
        {
            get { return mUseKeypad; }
            set { mUseKeypad = value; }
        }

        /// <summary>
        /// Lines of text in the text box.
        /// </summary>
        public new string[] Lines
        {
            // new only hides the base member by name, and both reach the same base property.
            get { return base.Lines; }
            set { base.Lines = value; }
        }

        /// <summary>
        /// Character used to obscure the entry.
        /// </summary>
        public new char PasswordChar
        {
            get { return base.PasswordChar; }
            set { base.PasswordChar = value; }
        }

        /// <summary>
        /// Set to true to set auto highlight behavior
        /// </summary>
        [DefaultValue(true)]
        public bool AutoHighlight
        {
            get { return mAutoHighlight; }
            set { mAutoHighlight = value; }
        }

        /// <summary>
        /// Disables the popup of the keypad when the text box is clicked
        /// </summary>
        [DefaultValue(false)]
        public bool DisablePopup
        {
            get { return mDisablePopup; }
            set { mDisablePopup = value; }
        }

        #region Min-Max

        /// <summary>
        /// Maximum value for this text box.
        /// </summary>
        public double MaxValue
        {
            get { return mMaxValue; }

            set
            {
                mMaxValue = value;
                // The limits only reformat the text; the current value is not clamped to them.
                Synchronize(false);
                Invalidate();
            }
        }

        /// <summary>
        /// Minimum value for this text box.
        /// </summary>
        public double MinValue
        {
            get { return mMinValue; }

            set
            {
                mMinValue = value;
                Synchronize(false);
                Invalidate();
            }
        }

        #endregion //Min/Max

        #endregion // CC8 specific
        #endregion

        #region Public Overrides

        /// <summary>
        /// Access the font name.
        /// I have left the getter alone because I feel like the visible
        /// state of the control should be updated when the Font property is altered.
        /// </summary>
        protected string FontName
        {
            get { return base.Font.FontFamily.Name; }
            set 
            {
                // The new font keeps only the size; the style drops back to Regular.
                Font = new Font(value, Font.SizeInPoints); // Text box does not support italic or bold

                Synchronize(false);

                Invalidate();
            }
        }

        /// <summary>
        /// Access the font size in points.
        /// </summary>
        protected float FontSize
        {
            get { return base.Font.SizeInPoints; }
            set
            {
                Font = new Font(Font.FontFamily, value);
                
                Synchronize(false);

                Invalidate();
            }
        }

        #endregion

        #region Font
        /// <summary>
        /// Use large font (built-in large)
        /// </summary>
        public bool LargeFont
        {
            get { return mLargeFont; }
            set
            {
                mLargeFont = value;
                // Switches between two fixed fonts, generic sans serif at 8 points or generic
                // serif at 5. Unlike the other font setters, it does not resynchronize the text.
                Font = value ? new Font(FontFamily.GenericSansSerif, 8.0f) : new Font(FontFamily.GenericSerif, 5.0f);
            }
        }

        /// <summary>
        /// Access to the font style.
        /// I have left the getter alone because I feel like the visible
        /// state of the control should be updated when the Font property is altered.
        /// </summary>
        protected FontStyle FontStyle
        {
            get { return Font.Style; }
            set
            {
                // Keeps family and size and replaces only the style.
                Font = new Font(Font, value); // Using font passed in as a base and then adjusting it based on input

                Synchronize(false);

                Invalidate();
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Hook up the keypad event handlers.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleCreated(EventArgs e)
        {
            // Handles the highlighting of the text box and the display of the numeric keypad.
            TextHighlighted += new EventHandler(this.MainTextBoxHighlightHandler);
            // The handlers are added whenever a handle is created, so a recreated handle adds them
            // a second time.
            TextBoxHasFocusChanged += new EventHandler(this.MainTextBoxNoHighlightHandler);
            Click += new EventHandler(this.MainTextBoxFocusHandler);
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Setup highlight timer. The "autohighlight" feature will highlight the value of this
        /// TextBox for a certain amount of seconds, after which the click will take the user to the
        /// keypad.  Disable support is handled by not allocating the time, and not starting
        /// the timer (which will eventually cause it to tock).
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Without auto highlight, any timer is disposed and cleared, so the handlers' null
            // checks skip it.
            if (!mAutoHighlight)
            {
                if (mHighlightTimer != null)
                {
                    mHighlightTimer.Dispose();
                    mHighlightTimer = null;
                }
                return;
            }

        }
        #endregion

        #region Non-public

        /// <summary>
        /// This is the number of digits in the decimal portion of the number. I.E. ####.##
        /// This will be 2 in that case.  Setting this value allows you to keep the textbox's
        /// "number of decimals" in synch with the default text you may have set for the
        /// textbox.  Setting this to 0 can allow for integer calculations if the
        /// NumberType is not set to Int.
        /// <example>
        /// For an app to require 37 millimeters, 38 mm would not work.  To make sure that
        /// zero digits after the decimal are passed along you set DigitsAfterDecimal to 0.
        /// </example>
        /// </summary>
        public int DigitsAfterDecimal
        {
            get
            {
                return m_NumberOfDigitsAfterDecimal;
            }
            set
            {
                m_NumberOfDigitsAfterDecimal = value;

                // Used only when neither a custom nor a number format is set. With 2, 37 shows as
                // "37.00"; with 0, it shows as "37". For Int the count is not used.
                Synchronize(false);

                Invalidate();
            }
        }

        /// <summary>
        /// If you set this to true ... please make sure you set an AutoHighlightTime
        /// that is greater than the amount of time to display 2 strings OR your desired
        /// default value.
        /// </summary>
        public bool AutoMode
        {
            get { return mAutoMode; }
            set { mAutoMode = value; }
        }

        /// <summary>
        /// This is used for Auto Mode devices.  This is the amount of time in milliseconds to show
        /// the default text, and then showing the maximum (or minimum or auto) value if enabled.
        /// Once set to non 0, this is will either be AutoHighlightTime or AutoTimeDefault.
        /// </summary>
        public int AutoHighlightTime
        {
            get { return mAutoHighlightTime; }
            set { mAutoHighlightTime = value; }
        }

        /// <summary>
        /// Auto Mode of this control has 2 button states.  This string will be either Default - DefaultString or 
        /// Limit - LimitString.
        /// </summary>
        public string AutoString
        {
            get { return m_AutoString; }
            set { m_AutoString = value; }
        }

        /// <summary>
        /// This is similar to the .Text property of the HPTextBox.  This sets the
        /// initial default (not active) string for the text box.  This CANNOT BE SET
        /// from the designer.  The ONLY WAY to set from a XAML file is to set the
        /// Text property via the Value attribute.
        /// </summary>
        public override string DefaultText
        {
            get
            {
                return base.DefaultText;
            }
            set
            {
                base.DefaultText = value;

                // Setting the default text also rewrites the shown text from the value.
                Synchronize(false);

                Invalidate();
            }
        }
        #endregion

        #region Synchronization

        /// <summary>
        /// Shows the value as text: in the custom format (and format provider) when one is set, else with
        /// DigitsAfterDecimal decimals (none for integers). Raises ValueChanged when the value changed.
        /// </summary>
        private void Synchronize(bool valueChanged)
        {
            mSynchronizing = true;
            try
            {
                // Provider order: the custom format provider, then the tracked culture, then the
                // current culture.
                IFormatProvider provider = mCustomNumberFormatInfo ?? mCurrentCultureInfo ?? CultureInfo.CurrentCulture;
                // Format order: CustomFormat, then mNumberFormat, then "0" for Int, else "F"
                // followed by the decimal count. Example: "F2" shows 3.14159 as "3.14", and "0"
                // shows 2.6 as "3", rounding rather than truncating.
                string format = !string.IsNullOrEmpty(mCustomFormat) ? mCustomFormat
                    : !string.IsNullOrEmpty(mNumberFormat) ? mNumberFormat
                    : (NumberType == TextBoxNumberType.Int) ? "0" : "F" + m_NumberOfDigitsAfterDecimal;
                // base.Text bypasses this class's parsing setter and writes the inner box
                // directly.
                base.Text = mValue.ToString(format, provider);
            }
            finally
            {
                // The flag is cleared even when formatting throws.
                mSynchronizing = false;
            }
            // Raised after the flag is cleared, so its handlers may set CustomNumberFormatInfo.
            if (valueChanged)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The text got highlighted: (re)start the auto highlight time, after which a click opens the keypad.
        /// </summary>
        private void MainTextBoxHighlightHandler(object sender, EventArgs e)
        {
            if (mHighlightTimer != null)
            {
                // Stop then Start restarts the interval from zero.
                mHighlightTimer.Stop();
                mHighlightTimer.Start();
            }
        }

        /// <summary>
        /// The text box lost the focus: the highlight ends.
        /// </summary>
        private void MainTextBoxNoHighlightHandler(object sender, EventArgs e)
        {
            // The timer stops only when the focus was lost, not when it was gained.
            if (!TextBoxHasFocus && mHighlightTimer != null)
            {
                mHighlightTimer.Stop();
            }
        }

        /// <summary>
        /// A click on an editable box asks for the numeric keypad.
        /// </summary>
        private void MainTextBoxFocusHandler(object sender, EventArgs e)
        {
            // UseKeypad false or DisablePopup true overrides the rest, and a box that is not
            // editable never asks for the keypad.
            if (Editable && mUseKeypad && !mDisablePopup)
            {
                KeypadDisplayed(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
