using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using IXVEVO.Common.Types;
using IXVEVO.Mfp.App.Framework;
using System.ComponentModel;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	/// <summary>
	/// This class implements an IXVEVO slider control.
	/// </summary>
	public partial class HPTrackBar : HPDataDrivenControl, ISupportInitialize, IScrollableControl
	{
        #region Private Members

        /// <summary>
        /// Fixed pixel sizes and offsets used to lay out the slider parts.
        /// </summary>
        private const int sLeftEdgeOfDrawing = 0;
        private const int sTopEdgeOfDrawing = 6;
        private const int sLargeBarHeight = 27;
        private const int sSmallBarHeight = 12;
        private const int sImageLocationBelowButtonTop = 1;
        private const int sTickTopBelowTrack = 4;
        private const int sTickLength = 3;
        /// <summary>
        /// Spacing between internal objects of the slider
        /// </summary>
        protected const int InternalObjectSpacing = 6;
        private const int sKnobWidth = 9;
        private const int sKnobShadowWidth = 2;
        private const int sTrackWidth = 149;
        private const int sIconWidth = 39;
        private const int sButtonLabelWidth = 159;
        private const float sTinyFontSize = 8f;
        private const int sImageSpacing = 2;

        private int mKnobCenterX;
        private int mLabelHeight;
        private Rectangle mActiveRectangle;
        private bool mInitializing;
        private EventHandler mAutomaticModeChanged;
        private bool mLargeBar;
        private bool mFilledBar;
        private Image mLeftImage;
        private Image mLeftDisabledImage;
        private Image mRightImage;
        private Image mRightDisabledImage;
        private string mLabelString;
        private string mLeftString;
        private string mRightString;
        private int mTickFrequency;
        private int mValue;
        private EventHandler mValueChanged;
        private int mMinimum;
        private int mMaximum;
        private int mDefaultSetting;
        private bool mHasDefault;
        private bool mBarClickable;
        private int mSmallIncrement;
        private int mLargeIncrement;
        private bool mAutomaticMode;
        private Color mTextColor;
        private int mLeftButtonStart;
        private HPScrollBarButton mLeftButton;
        private HPScrollBarButton mRightButton;
        private SliderFillType m_fillType;
        private Color m_startColor;
        private Color m_endColor;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public HPTrackBar()
        {
            // The fill defaults to Gradient; StartColor and EndColor stay Color.Empty until they
            // are set.
            this.PropagateNameToGraphic = true;
            FillType = SliderFillType.Gradient;
        }

        #region Public Members

        /// <summary>
        /// Indicates whether slider is large or small
        /// </summary>
        public bool LargeBar 
        { 
            get{return mLargeBar;}
            set
            {
                // As in the other setters here, the change handler runs and the slider redraws
                // only when the value really changes.
                if (value != mLargeBar)
                {
    		        mLargeBar = value;
                    OnLargeBarChanged(new EventArgs());
                }
            }
        }

        /// <summary>
        /// Indicates whether slider uses hard images or soft fills
        /// </summary>
        public bool ImagesInUse
        {
			// Both end images must be set; with only one, the slider counts as not using images.
			get { return (this.mLeftImage != null) && (this.mRightImage != null); }
        }
        
        /// <summary>
        /// Indicates whether slider fills from left to knob
        /// </summary>
        public bool FilledBar 
        { 
            get{return mFilledBar;}
            set
            {
                if (value != mFilledBar)
                {
		            mFilledBar = value;
                    OnFilledBarChanged(new EventArgs());
                }
            }
        }

        #region image properties

        /// <summary>
        /// Image at left end of slider
        /// </summary>
        public System.Drawing.Image LeftImage
        {
            get { return mLeftImage; }
            set
            {
                if (value != mLeftImage)
                {
                    mLeftImage = value;
                    OnLeftImageChanged (new EventArgs());
                }
            }
        }

        /// <summary>
        /// Border widths in pixels.
        /// </summary>
        private const int OuterBorderWidth = 1;
        private const int sWhiteSpaceBorderWidth = 2;
        /// <summary>
        /// Area used to confine the left button image
        /// </summary>
        protected int ImageSpace
        {
            get
            {
                // Matched against the exact label text (ordinal, case-sensitive); any other label,
                // a null one included, gets 20.
                switch (LabelString)
                  {
                  case "Timeout":
                    return 14;
                  case "Brightness":
                    return 30;
                  default:
                      break;
                  }
                return 20;
            }
        }

        /// <summary>
        /// Image at left end of slider if slider is disabled
        /// </summary>
        public System.Drawing.Image LeftDisabledImage
        {
            get { return mLeftDisabledImage; }
            set
            {
                if (value != mLeftDisabledImage)
                {
                    mLeftDisabledImage = value;
                    OnLeftDisabledImageChanged (new EventArgs());
                }
            }
        }

        /// <summary>
        /// Image at right end of slider
        /// </summary>
        public System.Drawing.Image RightImage
        {
            get { return mRightImage; }
            set
            {
                if (value != mRightImage)
                {
                    mRightImage = value;
                    OnRightImageChanged (new EventArgs());
                }
            }
        }

        /// <summary>
        /// Image at right end of slider if slider is disabled
        /// </summary>
        public System.Drawing.Image RightDisabledImage
        {
            get { return mRightDisabledImage; }
            set
            {
                if (value != mRightDisabledImage)
                {
                    mRightDisabledImage = value;
                    OnRightDisabledImageChanged (new EventArgs());
                }
            }
        }
        #endregion

        /// <summary>
        /// Text label for slider
        /// </summary>
        public string LabelString
        {
            get { return mLabelString; }
            set
            {
                if (value != mLabelString)
                {
                    mLabelString = value;
                    OnLabelStringChanged (new EventArgs());
                }
            }
        }

        /// <summary>
        /// Text at left end of slider, unless left image is present
        /// </summary>
        public string LeftString
        {
            get { return mLeftString; }
            set
            {
                if (value != mLeftString)
                {
                    mLeftString = value;
                    OnLeftStringChanged (new EventArgs());
                }
            }
        }

        /// <summary>
        /// Text at right end of slider, unless right image is present
        /// </summary>
        public string RightString
        {
            get { return mRightString; }
            set
            {
                if (value != mRightString)
                {
                    mRightString = value;
                    OnRightStringChanged (new EventArgs());
                }
            }
        }

        /// <summary>
        /// Frequency of tic marks
        /// </summary>
        public int TickFrequency
		{
			// Stored as given; changing it does not redraw the slider.
			get { return this.mTickFrequency; }
			set { this.mTickFrequency = value; }
		}

        /// <summary>
        /// Current value of control
        /// </summary>
        public int Value
        {
            get { return mValue; }
            set
            {
                if (value != mValue)
                {
                    mValue = value;
                    OnValueChanged (new EventArgs());
                }
            }
        }

        /// <summary>
        /// Raised when value changes
        /// </summary>
        public event System.EventHandler ValueChanged
		{
            // Delegate.Combine and Delegate.Remove accept null, so the first subscribe and the
            // last unsubscribe need no special case.
            add { mValueChanged = (EventHandler)System.Delegate.Combine (mValueChanged, value); }
            remove { mValueChanged = (EventHandler)System.Delegate.Remove (mValueChanged, value); }
        }

        /// <summary>
        /// Lowest allowed Value
        /// </summary>
        public int Minimum
        {
            get { return mMinimum; }
            set { mMinimum = value; }
        }

        /// <summary>
        /// Highest allowed Value
        /// </summary>
        public int Maximum
        {
            get { return mMaximum; }
            set { mMaximum = value; }
        }

        /// <summary>
        /// Value to which restore default restores slider's Value
        /// </summary>
        public int DefaultSetting
        {
            get { return mDefaultSetting; }
            set { mDefaultSetting = value; }
        }

        /// <summary>
        /// Whether slider has a default Value (or at least uses it
        /// for restore default.)
        /// </summary>
        public bool HasDefault
        {
            get { return mHasDefault; }
            set { mHasDefault = value; }
        }

        /// <summary>
        /// Whether clicking on bar moves slider
        /// </summary>
        public bool BarClickable
        {
            get { return mBarClickable; }
            set { mBarClickable = value; }
        }

        /// <summary>
        /// Amount by which value changes when small form increment/decrement button is pressed
        /// </summary>
        public int SmallIncrement
        {
            get { return mSmallIncrement; }
            set { mSmallIncrement = value; }
        }

        /// <summary>
        /// Amount by which value changes when large form increment/decrement button is pressed
        /// </summary>
        public int LargeIncrement
        {
            get { return mLargeIncrement; }
            set { mLargeIncrement = value; }
        }

        /// <summary>
        /// Used only when either Infinite is a valid Value or display of actual Value is
        /// not desired.  In that case, AutomaticMode being true signifies that the symbolic
        /// minimum Value (Minimum if no Infinite Value is allowed, otherwise a Value of -1)
        /// is selected
        /// </summary>
        public bool AutomaticMode
        {
            get { return mAutomaticMode; }
            set
            {
                if (value != mAutomaticMode)
                {
                    mAutomaticMode = value;
                    OnAutomaticModeChanged (new EventArgs());
                }
            }
        }

        /// <summary>
        /// Event Raised when value of AutomaticMode changes
        /// </summary>
        public event System.EventHandler AutomaticModeChanged
        {
            add { mAutomaticModeChanged += value; }
            remove { mAutomaticModeChanged -= value; }
        }

        /// <summary>
        /// Used when text, rather than an image, is placed at an end of the slider
        /// </summary>
        public System.Drawing.Color TextColor
        {
            get { return mTextColor; }
            set { mTextColor = value; }
        }

        /// <summary>
        /// Horizontal location of left increment/decrement button
        /// </summary>
        public int LeftButtonStart
        {
            get { return mLeftButtonStart; }
            // Negative positions are clamped: -5 is stored as 0.
            set { mLeftButtonStart = Math.Max (0, value); }
        }

        /// <summary>
        /// Height used for label
        /// </summary>
        protected int LabelHeight
        {
            get { return mLabelHeight; }

            set
            {
                // The active area is worked out from Width and Height at the moment of the set;
                // resizing later does not update it until LabelHeight is set again.
                mLabelHeight = value;

                // Autocomputing mActiveRectangle, rather than having it provided as parameter,
                // means that there's no possibility of a drawing mistake since Rectangle and
                // LabelHeight are BOTH internal so there can't be any disagreement between
                // the stored values

                mActiveRectangle = new Rectangle (0, mLabelHeight, Width, this.Height - mLabelHeight);
            }
        }

        /// <summary>
        /// Access to increment button
        /// </summary>
        public HPScrollBarButton LeftButton
        {
            get { return mLeftButton; }
        }

        /// <summary>
        /// Access to decrement button
        /// </summary>
        public HPScrollBarButton RightButton
        {
            get { return mRightButton; }
        }

        #region Additional ALM properties

        /// <summary>
        /// Text that's displayed when slider is in automatic mode
        /// </summary>
        public string AutoString
		{
			get
			{
				// Resolved through the service locator on every read; nothing is cached.
				IResourceManager resourceManager =
					CommonServiceLocator.ServiceLocator.Current.GetInstance<IResourceManager>();

				return resourceManager.GetString(UXResourceGroups.sALMText, GlobalResourceNames.sAutoText);
			}
		}

        /// <summary>
        /// How the bar fill is rendered
        /// </summary>
        public IXVEVO.Mfp.App.ControlPanel.View.Framework.SliderFillType FillType
        {
            get { return m_fillType; }
            set { m_fillType = value; }
        }

        public Color StartColor
        {
            get { return m_startColor; }
            set { m_startColor = value; }
        }

        public Color EndColor
        {
            get { return m_endColor; }
            set { m_endColor = value; }
        }
        #endregion

        #endregion  // Public Members

        #region ISupportInitialize Members

        /// <summary>
        /// Marks the control as initializing and holds layout until EndInit.
        /// </summary>
        public void BeginInit()
        {
            // BeginInit and EndInit must come in pairs, since layout stays suspended until EndInit
            // resumes it.
            mInitializing = true;
            SuspendLayout();
        }

        /// <summary>
        /// Ends initialization and lays the control out.
        /// </summary>
        public void EndInit()
        {
            mInitializing = false;
            // ResumeLayout(true) runs the layout that was held back during initialization.
            ResumeLayout(true);
        }

        #endregion

        #region IScrollableControl Members

        /// <summary>
        /// Scrolls to the first child control with the given name or text.
        /// </summary>
        public System.Windows.Forms.Control ScrollToItem(ScrollableControlType type, string text)
        {
            // The search itself is shared by the scrollable controls through
            // ScrollableControlSearch.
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

        #region Change notifications

        /// <summary>
        /// Raises ValueChanged and draws the knob at the new value.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            // No handlers are attached by default, so the field can be null.
            if (mValueChanged != null)
            {
                mValueChanged(this, e);
            }
            // Handlers run first; the repaint is only queued and happens later.
            Invalidate();
        }

        /// <summary>
        /// Raises AutomaticModeChanged and draws the slider again.
        /// </summary>
        protected virtual void OnAutomaticModeChanged(EventArgs e)
        {
            // Same order as OnValueChanged: handlers first, then a queued repaint.
            if (mAutomaticModeChanged != null)
            {
                mAutomaticModeChanged(this, e);
            }
            Invalidate();
        }

        /// <summary>The bar size changed: draw again.</summary>
        protected virtual void OnLargeBarChanged(EventArgs e) { Invalidate(); }

        /// <summary>The bar fill changed: draw again.</summary>
        protected virtual void OnFilledBarChanged(EventArgs e) { Invalidate(); }

        /// <summary>The left image changed: draw again.</summary>
        protected virtual void OnLeftImageChanged(EventArgs e) { Invalidate(); }

        /// <summary>The left disabled image changed: draw again.</summary>
        protected virtual void OnLeftDisabledImageChanged(EventArgs e) { Invalidate(); }

        /// <summary>The right image changed: draw again.</summary>
        protected virtual void OnRightImageChanged(EventArgs e) { Invalidate(); }

        /// <summary>The right disabled image changed: draw again.</summary>
        protected virtual void OnRightDisabledImageChanged(EventArgs e) { Invalidate(); }

        /// <summary>The label changed: draw again.</summary>
        protected virtual void OnLabelStringChanged(EventArgs e) { Invalidate(); }

        /// <summary>The left end text changed: draw again.</summary>
        protected virtual void OnLeftStringChanged(EventArgs e) { Invalidate(); }

        /// <summary>The right end text changed: draw again.</summary>
        protected virtual void OnRightStringChanged(EventArgs e) { Invalidate(); }

        #endregion
	}
}
