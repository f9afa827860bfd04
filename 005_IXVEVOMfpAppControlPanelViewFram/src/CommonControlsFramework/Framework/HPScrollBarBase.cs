using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{

    public abstract partial class HPScrollBarBase : HPControl, ISupportInitialize
    {
        #region Constants

        /// <summary>
        /// This is the auto-repeat timer interval in milliseconds.
        /// </summary>
        private const int mScrollTimerTickInterval = 300;

        /// <summary>
        /// These are tick counts for the held-press stages named in TimerState. At 300 ms a tick,
        /// 2, 7 and 12 ticks are 0.6, 2.1 and 3.6 seconds.
        /// </summary>
        private const int mWaitToScrollThreshold = 2;
        private const int mScrollToPageThreshold = 7;
        private const int mPageToTenthThreshold = 12;

        /// <summary>
        /// This keeps the thumb at least 11 pixels long when LargeChange is small against the
        /// range, so it stays visible.
        /// </summary>
        private const int cThumbMinimumHeight = 11;

        #endregion

        #region Events
        /// <summary>
        /// Delegate for scroll event happened
        /// </summary>
        public event EventHandler<ScrollEventArgs> Scroll;
        #endregion

        #region Member Variables
        /// <summary>
        /// storaged color for ScrollBarBackgroundColor
        /// </summary>
        private Color mScrollBarBackgroundColor; 

        /// <summary>
        /// storaged color for ScrollBarThumbColor
        /// </summary>
        private Color mScrollBarThumbColor;

        /// <summary>
        /// storaged color for ThumbBorderColor
        /// </summary>
        private Color mThumbBorderColor;
       

        /// <summary>
        /// get or sets the border to around ScrollBar
        /// </summary>
        private int mDisabledBorderWidth;  

        /// <summary>
        /// get or sets the weight to the thumb
        /// </summary>
        private int mThumbBorderWidth; 

        private TimerState mTimerState; 

        private Timer mScrollTimer; 

        private int mTimerCount;  
        
        private bool mIncrementOnTimer;   

        private ScrollEventType mScrollEventType;

        private HPScrollBarButton mIncrementButton;
        private HPScrollBarButton mDecrementButton;

        private int mValue;
        private int mMin;
        private int mMax;
        private int mSmallChange;
        private int mLargeChange;
        #endregion 

        #region Abstract Methods
        protected abstract ScrollEventType TestMousePosition(MouseEventArgs e);

        protected abstract Rectangle CalculateBackgroundArea();

        protected abstract Rectangle CalculateThumbRectangle();
        #endregion

        #region Properties

        #region Color
        protected Color ScrollBarThumbColor
        {
            get { return mScrollBarThumbColor; }
        }
        #endregion

        /// <summary>
        /// Delegate to scrolling a new position, when scrolling need check the range
        /// </summary>
        public event EventHandler<ScrollEventArgs> ScrollAttempt;

        #region Buttons
        protected HPScrollBarButton IncrementButton
        {
            get { return mIncrementButton; }
        }

        protected HPScrollBarButton DecrementButton
        {
            get { return mDecrementButton; }
        }
        #endregion //Buttons


        /// <summary>
        /// Get and set the background color for the control.
        /// </summary>
        public override Color BackColor
        {
            get { return mScrollBarBackgroundColor; }
            set
            {
                mScrollBarBackgroundColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets a value that is within the range of the Minimum and 
        /// Maximum properties.
        /// </summary>
        public int Value
        {
            get { return mValue; }
            // The setter stores the value as given. It neither clamps to Minimum..Maximum nor
            // raises ValueChanged.
            set { mValue = value; }
        }

        /// <summary>
        /// Gets or sets the lower limit of values of the scrollable range.
        /// </summary>
        public int Minimum
        {
            get { return mMin; }
            set { mMin = value; }
        }

        /// <summary>
        /// Gets or sets the upper limit of values of the scrollable range.
        /// </summary>
        public int Maximum
        {
            get { return mMax; }
            set { mMax = value; }
        }

        /// <summary>
        /// Gets or sets a value to be added to or subtracted from the Value property when 
        /// the scroll box is moved a small distance.
        /// </summary>
        public int SmallChange
        {
            get { return mSmallChange; }
            set { mSmallChange = value; }
        }

        /// <summary>
        /// Gets or sets a value to be added to or subtracted from the Value property when 
        /// the scroll box is moved a large distance.
        /// </summary>
        public int LargeChange
        {
            get { return mLargeChange; }
            set { mLargeChange = value; }
        }

        /// <summary>
        /// Get or sets a value that indicates if the control is enabled or not.
        /// </summary>
        public bool Enabled
        {
            // This auto-property hides Control.Enabled. Set through an HPScrollBarBase reference,
            // it stores a flag only, and the Windows Forms enabled state is unchanged.
            get;
            set;
        }

        #region Calculated Values
        protected static int ThumbMinimumHeight
        {
            get { return cThumbMinimumHeight; }
        }
        #endregion //Calculated Values


        public bool EnabledSpecial
        {
            get;
            set;
        }
        #endregion //Properties

        #region Events

        /// <summary>
        /// Event on Value changed.
        /// </summary>
        public event EventHandler ValueChanged;

        public event EventHandler DecrementValueCalled;

        public event EventHandler IncrementValueCalled;
        #endregion

        #region Calculated Values

        protected int EffectiveMaxValue
        {
            get
            {
                // This is the highest Value that still shows a full page of LargeChange. For
                // example, Maximum 99 and LargeChange 10 give 90, so values 90 to 99 share the
                // last page.
                return Maximum - LargeChange + 1;
            }
        }

        #endregion //Calculated Values

        protected enum TimerState
        {
            /// <summary>
            /// Initial state.
            /// </summary>
            Uninitialized,

            /// <summary>
            /// Timer has been initialized.  Scrolling is not active.
            /// </summary>
            Initialized,

            /// <summary>
            /// A timeout down to the next timeout level is about to occur.
            /// </summary>
            Waiting,

            /// <summary>
            /// The 'mouse-hold' timeout has occurred.  In this timer state, 
            /// a scroll occurs based upon SmallChange on each tick of the timer.
            /// </summary>
            Scrolling,

            /// <summary>
            /// The 'mouse-hold' timeout has occurred.  In this timer state, 
            /// a scroll occurs based upon (LargeChange - SmallChange) on each tick of the timer.
            /// </summary>
            Paging,

            /// <summary>
            /// The 'mouse-hold' timeout has occurred.  In this timer state, 
            /// a scroll occurs based the inverse of the value computed in the Paging state on each tick of the timer.
            /// </summary>
            TenthPaging
        }

        #region Track and thumb geometry

        /// <summary>
        /// Track between the decrement and increment buttons (square buttons at both ends).
        /// </summary>
        protected Rectangle TrackArea(bool vertical)
        {
            // Buttons are square, with a side equal to the bar's thickness. The track length is
            // clamped to 0 when the bar is shorter than two buttons. For example, a vertical bar
            // 20x200 gives a track of (0, 20, 20, 160).
            int button = vertical ? Width : Height;
            return vertical ? new Rectangle(0, button, Width, Math.Max(0, Height - 2 * button))
                            : new Rectangle(button, 0, Math.Max(0, Width - 2 * button), Height);
        }

        /// <summary>
        /// Thumb inside the track: its length in proportion to LargeChange, its position to Value.
        /// </summary>
        protected Rectangle ThumbIn(Rectangle track, bool vertical)
        {
            int length = vertical ? track.Height : track.Width;
            // Range is at least 1, so a Maximum below Minimum cannot cause a division by zero.
            int range = Math.Max(1, Maximum - Minimum + 1);
            // The thumb length is proportional to LargeChange/range and is multiplied before
            // dividing to keep integer precision. It is clamped between ThumbMinimumHeight and the
            // track length. For example, a track of 160, LargeChange 10 and range 100 give 16.
            int thumb = Math.Min(length, Math.Max(ThumbMinimumHeight, length * LargeChange / range));
            int travel = Math.Max(1, EffectiveMaxValue - Minimum);
            // Value is clamped to 0..travel before scaling, so the thumb never leaves the track.
            // For example, Value 45, Minimum 0 and travel 90 on a 160 track with a 16 thumb give
            // an offset of 144*45/90 = 72.
            int offset = (length - thumb) * Math.Min(Math.Max(Value - Minimum, 0), travel) / travel;
            return vertical ? new Rectangle(track.X, track.Y + offset, track.Width, thumb)
                            : new Rectangle(track.X + offset, track.Y, thumb, track.Height);
        }

        /// <summary>
        /// Which scroll a press at the given point asks for.
        /// </summary>
        protected ScrollEventType ScrollTypeAt(Point point, bool vertical)
        {
            // The derived class's geometry decides the result. The tests run in order: before the
            // track, past the track, before the thumb, past the thumb. Bottom and Right are
            // exclusive, hence the >= tests.
            Rectangle track = CalculateBackgroundArea();
            Rectangle thumb = CalculateThumbRectangle();
            int at = vertical ? point.Y : point.X;
            if (at < (vertical ? track.Top : track.Left)) return ScrollEventType.SmallDecrement;
            if (at >= (vertical ? track.Bottom : track.Right)) return ScrollEventType.SmallIncrement;
            if (at < (vertical ? thumb.Top : thumb.Left)) return ScrollEventType.LargeDecrement;
            if (at >= (vertical ? thumb.Bottom : thumb.Right)) return ScrollEventType.LargeIncrement;
            return ScrollEventType.ThumbTrack;
        }

        #endregion

        #region ISupportInitialize Members

        /// <summary>
        /// Holds layout until EndInit.
        /// </summary>
        public void BeginInit()
        {
            // The timer state stays Uninitialized until EndInit marks it Initialized.
            mTimerState = TimerState.Uninitialized;
            SuspendLayout();
        }

        /// <summary>
        /// Ends initialization and lays the scroll bar out.
        /// </summary>
        public void EndInit()
        {
            mTimerState = TimerState.Initialized;
            ResumeLayout(true);
        }

        #endregion
    }
}
