using System;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Data Driven control that allows moving of pixels in one direction at a time or by four.
    /// </summary>
    /// <example>Up 4 would simultaneously move the value up , which in this example would be 4.</example>
    public class HPDataDrivenNudgeControl : HPDataDrivenControl, IScrollableControl
    {
        #region Private Variables
        /// <summary>
        /// Stores the current value of the Vertical Axis.
        /// </summary>
        private double mVerticalValue;

        /// <summary>
        /// Stores the current value of the Horizontal Axis.
        /// </summary>
        private double mHorizontalValue;

        /// <summary>
        /// This string determines the label displayed in the Horizontal Plane
        /// </summary>
        private string mHorizontalLabelId;

        /// <summary>
        /// This string determines the label displayed in the Vertical Plane
        /// </summary>
        private string mVerticalLabelId;
        
        /// <summary>
        /// This string determines the CurrentValue label will show.  "%@" is a wild card that should appear
        /// within this string.  The event handler should replace this card with a value.
        /// </summary>
        private string mCurrentValueLabelId;

        /// <summary>
        /// How much should the move be in any direction.
        /// </summary>
        private double mIncrement;
        
        /// <summary>
        /// Max Value that defines the Horizontal Axis's Maximum limit.
        /// </summary>
        private double mHorizontalMax;

        /// <summary>
        /// Min Value that defines the Horizontal Axis's Maximum limit.
        /// </summary>
        private double mHorizontalMin;

        /// <summary>
        /// Max Value that defines the Vertical Axis's Maximum limit.
        /// </summary>
        private double mVerticalMax;

        /// <summary>
        /// Min Value that defines the Vertical Axis's Minimum limit.
        /// </summary>
        private double mVerticalMin;

        /// <summary>
        /// Value which is used as the desired state of the Vertical Axis when completed.
        /// </summary>
        private double mCenterVerticalValue;

        /// <summary>
        /// Value which is used as the desired state of the Horizontal Axis when completed.
        /// </summary>
        private double mCenterHorizontalValue;

        /// WrappedLabel.  This is the title of the entire control.
        private HPLabel mTitleLabel = new HPLabel();

        /// WrappedLabel.  This is the text which goes directly above the Horizontal Axis.
        private HPLabel mHorizontalLabel = new HPLabel();

        /// WrappedLabel.  This is the text which goes directly above the Vertical Axis.
        private HPLabel mVerticalLabel = new HPLabel();

        /// WrappedButton.  This is the left button.
        private HPScrollBarButton mLeftButton = new HPScrollBarButton();

        /// WrappedButton.  This is the right button.
        private HPScrollBarButton mRightButton = new HPScrollBarButton();

        /// WrappedButton.  This is the up button.
        private HPScrollBarButton mUpButton = new HPScrollBarButton();

        /// WrappedButton.  This is the down button.
        private HPScrollBarButton mDownButton = new HPScrollBarButton();

        /// WrappedButton.  This is the center 'Reset' button.
        private HPLocalButton mCenterButton = new HPLocalButton();
        #endregion
        #region Events
       
        /// <summary>
        /// Event fires when the ControlPanel changes the Value.  The control cannot change the Value
        /// alone.  The ControlPanel is the only entity which can change the value.  Ex.  The Control Panel
        /// says to Move the slider 4.  At this point the ControlPanel has also asked the machine to make the
        /// adjustments.  Once that customisationservice call has been made the control panel will bump the
        /// Value by 4 and fire this event.  At that point the control will realize it has a new value and
        /// reset any internal state.
        /// </summary>
        public event EventHandler VerticalValueChanged = delegate { };

        /// <summary>
        /// This value is used to retain state.  The control needs the value to draw itself, but
        /// it is unable to change this value itself.  Only the ControlPanel can change this value.
        /// </summary>
        public double VerticalValue
        {
            get { return mVerticalValue; }
            set
            {
                // Stored as given: not clamped to VerticalMin and VerticalMax, not rounded to
                // Increment, and this setter does not raise VerticalValueChanged.
                mVerticalValue = value;
            }
        }

        /// <summary>
        /// Event fires when the ControlPanel changes the Value.  The control cannot change the Value
        /// alone.  The ControlPanel is the only entity which can change the value.  Ex.  The Control Panel
        /// says to Move the slider 4.  At this point the ControlPanel has also asked the machine to make the
        /// adjustments.  Once that customisationservice call has been made the control panel will bump the
        /// Value by 4 and fire this event.  At that point the control will realize it has a new value and
        /// reset any internal state.
        /// </summary>
        public event EventHandler HorizontalValueChanged = delegate { };

        /// <summary>
        /// This value is used to retain state.  The control needs the value to draw itself, but
        /// it is unable to change this value itself.  Only the ControlPanel can change this value.
        /// </summary>
        public double HorizontalValue
        {
            get { return mHorizontalValue; }
            set
            {
                // Same rule as VerticalValue: no clamping, no rounding, and no
                // HorizontalValueChanged from this setter.
                mHorizontalValue = value;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Defines the text in the Horizontal Plane. If no value is set then no label will paint.
        /// </summary>
        public string HorizontalLabelId
        {
            // Only the id is stored; setting it does not change the text of mHorizontalLabel.
            get { return mHorizontalLabelId; }
            set { mHorizontalLabelId = value;  }
        }

        /// <summary>
        /// Defines the text in the Vertical Plane.  If no value is set then no label will paint.
        /// </summary>
        public string VerticalLabelId
        {
            // Stored only, like HorizontalLabelId; mVerticalLabel is not touched.
            get { return mVerticalLabelId; }
            set { mVerticalLabelId = value;  }
        }

        /// <summary>
        /// Defines the text above the two labels.  This label always displays. You can use "%@" as
        /// a place holder for WildCard.  The code has to implement retrieving the values in both the
        /// horizontal and vertical planes.
        /// </summary>
        /// <example>
        /// An example string could read - "* Left and Right - %@   , Up and Down - %@", where the
        /// %@ undergoes string substitution before displaying the text in the control.
        /// </example>
        public string CurrentValueLabelId
        {
            get { return mCurrentValueLabelId; }
            set
            {
                // Stored with its "%@" place holders as given; nothing here substitutes them.
                mCurrentValueLabelId = value;
            }
        }

        /// <summary>
        /// Determines how many pixels to move on a single click of any of the four Arrow buttons.
        /// </summary>
        /// <example>
        /// Setting this to 4, will mean a single click moves in the specified direction 4 pixels.
        /// </example>
        public double Increment
        {
            // Not checked, so zero or a negative increment is stored as given.
            get { return mIncrement; }
            set { mIncrement = value; }
        }

        /// <summary>
        /// Maximum value the Horizontal Plane is allowed to reach.
        /// </summary>
        /// <example>
        /// Using typical numbers, this may mean Left is -5, or Right is 5.  IN this case the max value 
        /// would be 5, as Right defines the max value.
        /// </example>
        public double HorizontalMax
        {
            // No order between HorizontalMin and HorizontalMax is enforced; each limit is stored
            // as given.
            get { return mHorizontalMax; }
            set { mHorizontalMax = value; }
        }

        /// <summary>
        /// Minimum value the Horizontal Plane is allowed to reach.
        /// </summary>
        /// <example>
        /// Using typical numbers, this may mean Left is -5, or Right is 5.  IN this case the max value 
        /// would be -5, as Left defines the min value.
        /// </example>
        public double HorizontalMin
        {
            get { return mHorizontalMin; }
            set { mHorizontalMin = value; }
        }
        
        /// <summary>
        /// Maximum value the Vertical Plane is allowed to reach.
        /// </summary>
        /// <example>
        /// Using typical numbers, this may mean Up is -5, or Down is 5.  IN this case the max value 
        /// would be -5, as Up defines the max value.
        /// </example>
        public double VerticalMax
        {
            // The vertical limits are not compared either, so either sign convention for up and
            // down can be stored.
            get { return mVerticalMax; }
            set { mVerticalMax = value; }
        }

        /// <summary>
        /// Minimum value the Horizontal Plane is allowed to reach.
        /// </summary>
        /// <example>
        /// Using typical numbers, this may mean Up is -5, or Down is 5.  IN this case the max value 
        /// would be 5, as Down defines the min value.
        /// </example>
        public double VerticalMin
        {
            get { return mVerticalMin; }
            set { mVerticalMin = value; }
        }

        /// <summary>
        /// This value determines the value which should become the new Vertical Value if the 'Center'
        /// button is clicked.
        /// </summary>
        public double CenterVerticalValue
        {
            // The center values are not checked against the limits.
            get { return mCenterVerticalValue; }
            set { mCenterVerticalValue = value; }
        }

        /// <summary>
        /// This value determines the value which should become the new Horizontal Value if the 'Center'
        /// button is clicked.
        /// </summary>
        public double CenterHorizontalValue
        {
            get { return mCenterHorizontalValue; }
            set { mCenterHorizontalValue = value; }
        }

        /// <summary>
        /// The string to display as the title on the control.
        /// </summary>
        public string Title
        {
            // The title is kept only in mTitleLabel, so reading it returns the label's current
            // text.
            get { return mTitleLabel.Text; }
            set { mTitleLabel.Text = value; }
        }
        #endregion

        #region IScrollableControl Members

        /// <summary>
        /// Scrolls to the first child control with the given name or text.
        /// </summary>
        public System.Windows.Forms.Control ScrollToItem(ScrollableControlType type, string text)
        {
            // ScrollableControlSearch does the search, with this control as its root.
            return ScrollableControlSearch.ScrollToItem(this, type, text);
        }

        /// <summary>
        /// Scrolls to the given occurrence of a child control whose property has the given value.
        /// </summary>
        public System.Windows.Forms.Control ScrollToItemByProperty(string propertyName, object propertyValue, uint occurrence)
        {
            // Same as ScrollToItem: this control is the root of the search.
            return ScrollableControlSearch.ScrollToItemByProperty(this, propertyName, propertyValue, occurrence);
        }

        #endregion
    }
}
