using System;
using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Control containing multiple TextCell objects
    /// Shifts all cells by 1 when LeftKey or RightKey pressed, wraps around at ends
    /// </summary>
    public partial class NumberSpinnerGraphic : SpinnerGraphicBase160x64, IScrollableControl
    {
        #region Constants
        private const int mLargeChangeThreshold = 15;
        #endregion

        #region Members

        private string mNumericCharacters = "0123456789";
        private string mHexCharacters = "0123456789ABCDEF";
        #region Members
        private bool mDisableLimitChecksWhileNumberKeypadEntry;
        /// <summary>
        /// Defaults are steps of 1 and 10.
        /// </summary>
        private double mSmallChange = 1;
        private double mLargeChange = 10;
        private int mCallCount = 0;
        private string mDoubleValueFormatString = "F";
        private string mIntValueFormatString = "d";
        private uint mDecimalDigits = 1;
        private NumberSpinnerMode mNumberSpinnerMode = NumberSpinnerMode.DoubleMode;
        /// <summary>
        /// The limits start at the full double range, so ValidateValue clamps nothing until they
        /// are set.
        /// </summary>
        private double mMinimumValue = double.MinValue;
        private double mMaximumValue = double.MaxValue;
        /// <summary>
        /// Holds the value assigned before CurrentCharacters exists.
        /// </summary>
        private double mInitValue;
        private double mValue;
        #endregion
        #endregion

        #region Events
        /// <summary>
        /// Event raised when the value changes.
        /// </summary>
        public event EventHandler ValueChanged;
        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets whether or not the limit checks should be disabled when using the number keypad to enter raw data (used for codes for instance.)
        /// </summary>
        public bool DisableLimitChecksWhileNumberKeypadEntry
        {
            get { return mDisableLimitChecksWhileNumberKeypadEntry; }
            set { mDisableLimitChecksWhileNumberKeypadEntry = value; }
        }

        /// <summary>
        /// The value by which the control will increment or decrement when shifting cells.
        /// </summary>
        public double LargeChange
        {
            get { return mLargeChange; }
            set { mLargeChange = value; }
        }

        /// <summary>
        /// The value by which the control will increment or decrement when scrolling.
        /// </summary>
        public double SmallChange
        {
            get { return mSmallChange; }
            set { mSmallChange = value; }
        }

        /// <summary>
        /// Gets and sets the format string used when displaying value
        /// as string when the Mode is set to DoubleMode.
        /// </summary>
        public string DoubleValueFormatString
        {
            get { return mDoubleValueFormatString; }
            set { mDoubleValueFormatString = value; }
        } /* DoubleValueFormatString */

        /// <summary>
        /// Gets and sets the format string used when displaying value
        /// as string when the Mode is set to IntMode.
        /// </summary>
        public string IntValueFormatString
        {
            get { return mIntValueFormatString; }
            set { mIntValueFormatString = value; }
        } /* IntValueFormatString */

        /// <summary>
        /// Gets and sets the number of digits to use while
        /// rendering both double or int numbers.
        /// </summary>
        public uint DecimalDigits
        {
            get { return mDecimalDigits; }
            set { mDecimalDigits = value; }
        } /* DecimalDigits */

        /// <summary>
        /// Gets and sets the mode in which the spinner
        /// is operating DoubleMode or IntMode.
        /// </summary>
        public NumberSpinnerMode Mode
        {
            get { return mNumberSpinnerMode; }
            set { mNumberSpinnerMode = value; }
        } /* Mode */

        /// <summary>
        /// Gets and sets the minimum value or rendered value.
        /// </summary>
        public double MinimumValue
        {
            get { return mMinimumValue; }
            set
            {
                // Checked against the old value before the new minimum is stored. A value below
                // the new minimum is raised to it and rendered again, and ValueChanged is not
                // raised. Value 0 with Minimum = 5 becomes 5.
                bool valueIsValid = mValue >= value;

                mMinimumValue = value;

                // If the new minimum value is greather than value,
                // the FinishInit method has not been called yet.
                if (!valueIsValid)
                {
                    mValue = value;
                    CurrentCharacters = RenderValue(value);
                } /* if */
            } /* set */
        } /* MinimumValue */

        /// <summary>
        /// Gets and sets the maximum value of rendered value.
        /// </summary>
        public double MaximumValue
        {
            get { return mMaximumValue; }
            set
            {
                // Same as MinimumValue but downward: value 100 with Maximum = 50 becomes 50, again
                // without ValueChanged.
                bool valueIsValid = mValue <= value;

                mMaximumValue = value;

                // If the new maximum value is less than value,
                // the FinishInit method has not been called yet.
                if (!valueIsValid)
                {
                    mValue = value;
                    CurrentCharacters = RenderValue(value);
                } /* if */
            } /* set */
        } /* MaximumValue */

        /// <summary>
        /// The value of the control.
        /// </summary>
        public double Value
        {
            get { return mValue; }
            set
            {
                // Clamped before storing, so both the text and the ValueChanged handlers see the
                // clamped value. The event is raised on every assignment, even when the value is
                // unchanged.
                mValue = ValidateValue(value);

                if (CurrentCharacters != null)
                    CurrentCharacters = RenderValue(mValue);
                else // If the current characters string property has not been set the finish init has not been called yet, so no updates are needed
                    mInitValue = mValue;

                // A null argument reaches handlers as EventArgs.Empty.
                OnValueChanged(null);
            } /* set */
        } /* Value */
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

        #region Value rendering

        /// <summary>
        /// Text of a value: hexadecimal in SpinHex mode, with DecimalDigits decimals in the double modes,
        /// else as an integer.
        /// </summary>
        private string RenderValue(double value)
        {
            switch (mNumberSpinnerMode)
            {
                case NumberSpinnerMode.SpinHex:
                    // The cast drops the fraction, so 255.9 shows as FF. A negative value prints
                    // as its 64-bit two's complement: -1 shows as FFFFFFFFFFFFFFFF.
                    return ((long)value).ToString("X", System.Globalization.CultureInfo.CurrentCulture);
                case NumberSpinnerMode.DoubleMode:
                case NumberSpinnerMode.SpinDouble:
                case NumberSpinnerMode.SpinDoubleByDigit:
                    // The format is built by joining the strings: "F" and 1 give "F1", so 3.14159
                    // shows as 3.1 with the current culture's decimal separator.
                    return value.ToString(mDoubleValueFormatString + mDecimalDigits, System.Globalization.CultureInfo.CurrentCulture);
                default:
                    // The remaining modes drop the fraction: 7.9 with "d" shows as 7.
                    return ((long)value).ToString(mIntValueFormatString, System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// The value kept within MinimumValue..MaximumValue (unless the limit checks are off during keypad entry).
        /// </summary>
        private double ValidateValue(double value)
        {
            // While keypad entry is active the limits are not applied, so raw codes outside the
            // range are kept.
            if (mDisableLimitChecksWhileNumberKeypadEntry)
            {
                return value;
            }
            // With minimum 0 and maximum 100, 150 becomes 100 and -3 becomes 0. If the minimum
            // exceeds the maximum, the minimum wins: min 10, max 5 always gives 10.
            return Math.Max(mMinimumValue, Math.Min(mMaximumValue, value));
        }

        /// <summary>
        /// Raises <see cref="ValueChanged"/>.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e ?? EventArgs.Empty);
            }
        }

        #endregion
    } /* NumberSpinnerGraphic */
} /* IXVEVO.Mfp.App.ControlPanel.View.Framework */
