using System;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Base touch behavior for RangeEntry160x64
    /// </summary>
    public class RangeEntry160x64 : HPDataDrivenControl
    {
        #region Events
        /// <summary>
        /// Event raised when the value changes
        /// </summary>
        public event EventHandler ValueChanged;
        #endregion

        #region Fields
        /// <summary>
        /// The label ids and texts start as null.
        /// </summary>
        private string mUnitsLabelId = null;
        private string mDefaultLabelString = null;
        private string mLabelId = null;
        private string mRangeLabelId = null;
        private string mLastCellDefaultLabelText = null;
        private string mLastCellDefaultLabelTextId = null;
        private string mLastCellRangeLabelText = null;
        private string mLastCellRangeLabelTextId = null;
        #region Members
        /// <summary>
        /// The fields below are independent of the auto-properties; assigning Mode, Value or the
        /// limits does not touch them.
        /// </summary>
        private NumberSpinnerMode mNumberSpinnerMode;
        private RangeBindingHelper mRangeBindingHelper;
        /// <summary>
        /// Unlike NumberSpinnerGraphic, which starts with steps of 1 and 10 and one decimal digit,
        /// the LargeChange, SmallChange and DecimalDigits auto-properties here start at 0. Value is
        /// not clamped to MinimumValue and MaximumValue.
        /// </summary>
        private NumberSpinnerGraphic mSpinner;
        private HPLabel mDefaultLabel;
        private HPLabel mRangeLabel;
        private HPLabel mUnitsLabel;
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// The number by which to jump when navigating across partitions
        /// </summary>
        public double LargeChange { get; set; }

        /// <summary>
        /// The number by which to jump when navigating within a partition
        /// </summary>
        public double SmallChange { get; set; }

        /// <summary>
        /// The number of decimal digits to use when rendering floating point values.
        /// </summary>
        public uint DecimalDigits { get; set; }

        /// <summary>
        /// The units label for the control. 40mm for instance.
        /// </summary>
        public string UnitsLabel { get; set; }

        /// <summary>
        /// The string id corresponding to the units label.
        /// </summary>
        public string UnitsLabelId { get; set; }

        /// <summary>
        /// The default label text.
        /// </summary>
        public string DefaultLabel { get; set; }
        
        /// <summary>
        /// The default label string id.
        /// </summary>
        public string DefaultLabelId { get; set; }

        /// <summary>
        /// The range label text.
        /// </summary>
        public string RangeLabel { get; set; }

        /// <summary>
        /// The range label string id.
        /// </summary>
        public string RangeLabelId { get; set; }

        /// <summary>
        /// The default label text displayed on the last cell of the spinner control when this cell is highlighted.
        /// </summary>
        public string LastCellDefaultLabelText { get; set; }

        /// <summary>
        /// The string id corresponding to text displayed on the last cell of the spinner control when this cell is highlighted.
        /// </summary>
        public string LastCellDefaultLabelTextId { get; set; }

        /// <summary>
        /// The range label text displayed on the last cell of the spinner control when this cell is highlighted.
        /// </summary>
        public string LastCellRangeLabelText { get; set; }

        /// <summary>
        /// The string id corresponding to the range label text displayed on the last cell of the spinner control when this cell is highlighted.
        /// </summary>
        public string LastCellRangeLabelTextId { get; set; }

        /// <summary>
        /// Default Value
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// The mode that the spinner control displays, e.g. HexadecimalMode
        /// </summary>
        public NumberSpinnerMode Mode { get; set; }

        /// <summary>
        /// The current value
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// The maximum value of the control when displaying in hex mode
        /// </summary>
        public double MaximumValue { get; set; }

        /// <summary>
        /// The minimum value of the control when displaying in hex mode
        /// </summary>
        public double MinimumValue { get; set; }

        /// <summary>
        /// Gets the spinner value converted into its string representation.
        /// </summary>
        public string Text { get; set; }
        #endregion

    }
}
