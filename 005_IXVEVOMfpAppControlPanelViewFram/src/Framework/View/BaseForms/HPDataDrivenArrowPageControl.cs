#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using IXVEVO.Common.System.Components;

#endregion Using Directives


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// This data-driven control is an arrow that prompts the user
    /// to scroll left or right through a sequence of screens of a
    ///  multiscreen form. 
    /// </summary>
    /// <remarks>
    /// @since 1.0
    /// @status future, supported.
    /// </remarks>
    ///
    public class HPDataDrivenArrowPageControl : HPDataDrivenControl
    {
        /// <summary>
        /// Constant for millimeters per inch
        /// </summary>
        private const double sMilliMetersPerInch = 24.5;

        #region AllEdges

        /// <summary>
        /// Raised AllEdgesChanged when the AllEdges property is modified.
        /// </summary>
        public event EventHandler AllEdgesChanged;

        /// <summary>
        /// Starts false. Its effect depends on UseInches, as the property comment states.
        /// </summary>
        private bool mAllEdges;

        /// <summary>
        /// Flag is ignored if UseInches is false. Flag is used 
        /// if UseInches is true -- it determines whether to use
        ///(x, y) numeric boxes or all four distances.
        /// </summary>
        public bool AllEdges
        {
            set
            {
                // The event is raised only on a real change, after the field is stored, so
                // handlers read the new value.
                if (mAllEdges != value)
                {
                    mAllEdges = value;

                    if (this.AllEdgesChanged != null)
                    {
                        this.AllEdgesChanged(this, new EventArgs());
                    }
                }
            }
            get { return mAllEdges; }
        }
        #endregion

        #region UseInches

        /// <summary>
        /// Starts false, so millimeters are the default unit.
        /// </summary>
        private bool mUseInches;
        /// <summary>
        /// If true, numeric boxes for units of inches rather than the
        ///  default millimeters. If true, the MaxMillimeters property 
        ///  is ignored.
        /// </summary>
        public bool UseInches
        {
            set
            {
                // UseInches has no change event. Code that depends on it must read it again when
                // needed.
                if (mUseInches != value)
                {
                    mUseInches = value;
                }
            }
            get { return mUseInches; }
        }
        #endregion 

        #region MaxMillimeters

        /// <summary>
        /// Starts at 0.
        /// </summary>
        private int mMaxMillimeters;
        
        /// <summary>
        /// This property is ignored if the UseInches property is true.
        /// </summary>
        public int MaxMillimeters
        {
            set
            {
                // MaxMillimeters has no change event either.
                if (mMaxMillimeters != value)
                {
                    mMaxMillimeters = value;
                }
            }
            get { return mMaxMillimeters; }
        }

        #endregion 

        #region Top amount

        /// <summary>
        /// Raised TopAmountChanged when the TopAmount property is modified.
        /// </summary>
        public event EventHandler TopAmountChanged;

        /// <summary>
        /// All four amounts start at 0.0.
        /// </summary>
        private double mTopAmount;

        /// <summary>
        /// The value for the top NumericTextBox. Also the default 
        ///  value.
        /// </summary>
        public double TopAmount
        {
            set
            {
                // The double != test means that assigning NaN raises TopAmountChanged every time,
                // because NaN never equals itself. Switching between 0.0 and -0.0 counts as no
                // change and keeps the old value.
                if (mTopAmount != value)
                {
                    // The value is not clamped to TopAmountMin or TopAmountMax. Out-of-range
                    // values are stored as given.
                    mTopAmount = value;

                    if (this.TopAmountChanged != null)
                    {
                        this.TopAmountChanged(this, new EventArgs());
                    }
                }
            }
            get { return mTopAmount; }
        }

        /// <summary>
        /// Must be a double between 0 and 9999. Designer will alert user
        /// if the value is out of bounds. In code std lib will throw exception.
        /// </summary>
        public double TopAmountMax { get; set; }

        /// <summary>
        /// Must be a double between 0 and 9999. Designer will alert user
        /// if the value is out of bounds. In code std lib will throw exception.
        /// </summary>
        public double TopAmountMin { get; set; }

        #endregion Top amount

        #region Bottom amount
        /// <summary>
        /// Raised BottomAmountChanged when the BottomAmount property is modified.
        /// </summary>
        public event EventHandler BottomAmountChanged;

        private double mBottomAmount;

        /// <summary>
        /// The value for the bottom NumericTextBox.
        /// </summary>
        public double BottomAmount
        {
            set
            {
                // The same rules apply as for TopAmount: change-only, no clamping to
                // BottomAmountMin or BottomAmountMax, and NaN always counts as a change.
                if (mBottomAmount != value)
                {
                    mBottomAmount = value;

                    if (this.BottomAmountChanged != null)
                    {
                        this.BottomAmountChanged(this, new EventArgs());
                    }
                }
            }
            get { return mBottomAmount; }
        }

        /// <summary>
        /// Must be a double between 0 and 9999. Designer will alert user
        /// if the value is out of bounds. In code std lib will throw exception.
        /// </summary>
        public double BottomAmountMax { get; set; }

        /// <summary>
        /// Must be a double between 0 and 9999. Designer will alert user
        /// if the value is out of bounds. In code std lib will throw exception.
        /// </summary>
        public double BottomAmountMin { get; set; }

        #endregion Bottom amount

        #region Left amount
        /// <summary>
        /// Raised LeftAmountChanged when the LeftAmount property is modified.
        /// </summary>
        public event EventHandler LeftAmountChanged;

        private double mLeftAmount;

        /// <summary>
        /// The value for the left NumericTextBox.
        /// </summary>
        public double LeftAmount
        {
            set
            {
                // The same rules apply as for TopAmount: change-only, no clamping to LeftAmountMin
                // or LeftAmountMax, and NaN always counts as a change.
                if (mLeftAmount != value)
                {
                    mLeftAmount = value;

                    if (this.LeftAmountChanged != null)
                    {
                        this.LeftAmountChanged(this, new EventArgs());
                    }
                }
            }
            get { return mLeftAmount; }
        }

        /// <summary>
        /// Must be a double between 0 and 9999. Designer will alert user
        /// if the value is out of bounds. In code std lib will throw exception.
        /// </summary>
        public double LeftAmountMax { get; set; }

        /// <summary>
        /// Must be a double between 0 and 9999. Designer will alert user
        /// if the value is out of bounds. In code std lib will throw exception.
        /// </summary>
        public double LeftAmountMin { get; set; }

        #endregion Left amount

        #region Right amount
        /// <summary>
        /// Raised RightAmountChanged when the RightAmount property is modified.
        /// </summary>
        public event EventHandler RightAmountChanged;

        private double mRightAmount;

        /// <summary>
        /// The value for the right NumericTextBox.
        /// </summary>
        public double RightAmount
        {
            set
            {
                // The same rules apply as for TopAmount: change-only, no clamping to
                // RightAmountMin or RightAmountMax, and NaN always counts as a change.
                if (mRightAmount != value)
                {
                    mRightAmount = value;

                    if (this.RightAmountChanged != null)
                    {
                        this.RightAmountChanged(this, new EventArgs());
                    }
                }
            }
            get { return mRightAmount; }
        }

        /// <summary>
        /// Must be a double between 0 and 9999. Designer will alert user
        /// if the value is out of bounds. In code std lib will throw exception.
        /// </summary>
        public double RightAmountMax { get; set; }

        /// <summary>
        /// Must be a double between 0 and 9999. Designer will alert user
        /// if the value is out of bounds. In code std lib will throw exception.
        /// </summary>
        public double RightAmountMin { get; set; }
        #endregion Right amount

        /// <summary>
        /// PictureBox containing pop-up's visuals.
        /// </summary>
        private System.Windows.Forms.PictureBox mPictureBox;

        /// <summary>
        /// NumericTextBox for the top amount
        /// </summary>
        private IXVEVO.Mfp.App.ControlPanel.View.Framework.HPNumericTextBox mTopTextBox;

        /// <summary>
        /// NumericTextBox for the right amount
        /// </summary>
        private IXVEVO.Mfp.App.ControlPanel.View.Framework.HPNumericTextBox mRightTextBox;

        /// <summary>
        /// NumericTextBox for the left amount
        /// </summary>
        private IXVEVO.Mfp.App.ControlPanel.View.Framework.HPNumericTextBox mLeftTextBox;

        /// <summary>
        /// NumericTextBox for the bottom amount
        /// </summary>
        private IXVEVO.Mfp.App.ControlPanel.View.Framework.HPNumericTextBox mBottomTextBox;

        /// <summary>
        /// Private member for content panel child control. This is the 
        /// subcontrol of the Control, that contains the numeric boxes
        /// and the labels for the visual display.
        /// </summary>
        /// <remarks>
        /// <see cref="Control.Controls"></see>
        /// </remarks>
        private IXVEVO.Mfp.App.ControlPanel.View.Framework.HPControl mContentPanel;

        /// <summary>
        /// The label that indicates the units to the user. 
        /// </summary>
        private IXVEVO.Mfp.App.ControlPanel.View.Framework.HPLabel mUnitsLabel;
    }
}
