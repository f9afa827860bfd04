namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directives
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;

    #endregion Imports Directives

    /// <summary>
    /// This custom control provides.
    /// </summary>
    public class HPButton : HPControl
    {
        #region Member Variables

        /// <summary>
        /// Width in pixels that the ButtonType setter forces when the type becomes Small.
        /// </summary>
        private const int sSmallerButtonWidth = 54;

        private System.Windows.Forms.Timer mTimer;
       
        private bool mAttemptToUpFromDown;

        private int mNearMargin;

        private int mFarMargin;

        private int mTopMargin;

        private int mBottomMargin;

        private System.Windows.Forms.Control mSiblingControl;

        private HPContentAlignment mImageAlignment;

        private bool mIsBackColorValid = false;

        private bool mEmphasized = false;

        private Image mImageNormal;
        
        public event EventHandler ImageNormalChanged;
        
        [SuppressMessageAttribute( "Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate" )]
        private Image mImagePressed;

        public event EventHandler ImagePressedChanged;
        
        private Image mImageFocused;
        
        public event EventHandler ImageFocusedChanged;
        
        private Image mImageDisabled;

        [SuppressMessageAttribute( "Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate" )]
        [SuppressMessageAttribute( "Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily" )]
        private Color mUpFillColor = Color.Black;

        [SuppressMessageAttribute( "Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate" )]
        [SuppressMessageAttribute( "Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily" )]
        private Color mDisabledFillColor = Color.Black;

        [SuppressMessageAttribute( "Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate" )]
        [SuppressMessageAttribute( "Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily" )]
        private Color mEmphasizedFillColor = Color.Black;

        /// <summary>
        /// The pressed fill defaults to Orange. The up, disabled and emphasized fills all default
        /// to Black, so a button reads as different when pressed even if no colors were set.
        /// </summary>
        [SuppressMessageAttribute( "Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate" )]
        [SuppressMessageAttribute( "Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily" )]
        private Color mDownFillColor = Color.Orange;

        /// <summary>
        /// Center is the default, so buttons that never set TextAlign draw their caption centered.
        /// </summary>
        private HPContentAlignment mTextAlignment = HPContentAlignment.Center;

        private ButtonStyleType mButtonStyle;

        private ButtonState mState;

        [SuppressMessageAttribute( "Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate" )]
        private bool mFeedbackSoundEnabled = true;

        public event EventHandler<HPEventArgs> HPFocusedChanged;
        
        [SuppressMessageAttribute( "Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily" )]
        private bool mHPFocused = false;

        #endregion Member Variables

        #region Caching Of Images

        [SuppressMessageAttribute( "Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate" )]
        private static Dictionary<string, Image> sButtonImageCache = new Dictionary<string, Image>();
        
        protected int Cap { get; set; }

        protected int ButtonImageWidth { get; set; }

        private static Dictionary<string, Image> ButtonImageCache
        {
            get { return sButtonImageCache; }
        }

        #endregion Caching Of Images

        /// <summary>
        /// Two extra pixels are left free at edge of the control to allow for borders or shadows that are clipped outside of it
        /// so that they can show up on the other side of the button.  It also includes the unused mButtonBorderWidth/Height 
        /// margin that needs to be brought back if we ever implement the improved window shadow (see comments in 
        /// method SetBackColor)
        /// </summary>
        protected virtual int NearMargin 
        { 
            get { return this.mNearMargin; }
            set { this.mNearMargin = value; }
        }

        protected virtual int FarMargin 
        { 
            get { return this.mFarMargin; }
            set { this.mFarMargin = value; }
        }

        protected virtual int TopMargin 
        {
            get { return this.mTopMargin; }
            set { this.mTopMargin = value; }
        }

        protected virtual int BottomMargin 
        {
            get { return this.mBottomMargin; }
            set { this.mBottomMargin = value; }
        }

        public System.Windows.Forms.Control SiblingControl
        {
            get { return this.mSiblingControl; }
            set { this.mSiblingControl = value; }
        }

        public HPContentAlignment ImageAlignment 
        {
            get { return this.mImageAlignment; }
            set { this.mImageAlignment = value; }
        }

        public override Color BackColor 
        { 
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        ///  Only used for native font selection buttons (in figure)
        /// </summary>
        public bool Emphasized 
        { 
            get { return this.mEmphasized; }
            set { this.mEmphasized = value; }
        }

        public Image ImageNormal 
        { 
            get { return this.mImageNormal; }
            set
            {
                // The image is stored before the event is raised, so handlers that read
                // ImageNormal see the new image. The event fires on every assignment, even when
                // the same image is set again.
                this.mImageNormal = value;
                if( null != this.ImageNormalChanged )
                {
                    this.ImageNormalChanged( this, EventArgs.Empty );
                }
            }
        }

        public Image ImagePressed 
        {
            get { return this.mImagePressed; }
            set
            {
                // The image is stored before the event is raised, so handlers read the new image.
                // The event fires even when the value is unchanged.
                this.mImagePressed = value;
                if( null != this.ImagePressedChanged )
                {
                    this.ImagePressedChanged( this, EventArgs.Empty );
                }
            }
        }

        public Image ImageFocused 
        {
            get { return this.mImageFocused; }
            set
            {
                // The image is stored before the event is raised, so handlers read the new image.
                // The event fires even when the value is unchanged.
                this.mImageFocused = value;
                if( null != this.ImageFocusedChanged )
                {
                    this.ImageFocusedChanged( this, EventArgs.Empty );
                }
            }
        }


        public Image ImageDisabled 
        {
            get { return this.mImageDisabled; }
            // Unlike the normal, pressed and focused images, this one has no change event, so
            // nothing is told when it is replaced.
            set { this.mImageDisabled = value; }
        }


        /// <summary>
        /// Initialize from HES.. but do not want code to depend on initialization by the calling 
        /// code, so provide an initialization if not.  
        /// </summary>
        public virtual Color UpFillColor 
        {
            get { return this.mUpFillColor; }
            set { this.mUpFillColor = value; }
        }

        public Color DisabledFillColor 
        {
            get { return this.mDisabledFillColor; }
            set { this.mDisabledFillColor = value; }
        }

        public Color EmphasizedFillColor 
        {
            get { return this.mEmphasizedFillColor; }
            set { this.mEmphasizedFillColor = value; }
        }

        public Color DownFillColor 
        {
            get { return this.mDownFillColor; }
            set { this.mDownFillColor = value; }
        }

        /// <summary>
        /// Defaults to Center (for shallow buttons)
        /// </summary>
        public HPContentAlignment TextAlign 
        {
            get { return this.mTextAlignment; }
            set { this.mTextAlignment = value; }
        }

        /// <summary>
        /// Provides 1) button style type used in the event of a push - defaults to radio, 
        /// 2) shadow button type (setter could go away as no longer using {shadowed
        /// and unshadowed} for setting Regular, Radio, Quick Check
        /// </summary>
        public ButtonStyleType ButtonStyle
        {
            get { return this.mButtonStyle; }
            set { this.mButtonStyle = value; }
        }

        /// <summary>
        /// Provides button up/button down value for State.
        /// </summary>
        public ButtonState State
        {
            get { return this.mState; }
            set { this.mState = value; }
        }

        /// <summary>
        /// Provides the feedback sound enabled/disabled.
        /// </summary>
        public bool FeedbackSoundEnabled
        {
            get { return this.mFeedbackSoundEnabled; }
            set { this.mFeedbackSoundEnabled = value; }
        }
        
        /// <summary>
        /// Provides button focus settings (control focus improvements WRT to Win32)
        /// </summary>
        public override bool Focused
        { 
            // Reports the HPFocused flag instead of the window focus, so Focused is true only
            // after HPFocused has been set, whatever control really has input focus.
            get { return this.mHPFocused; }
        }

        public bool HPFocused 
        {
            get { return this.mHPFocused; }
            // Only stores the flag. HPFocusedChanged is not raised from here.
            set { this.mHPFocused = value; }
        }


        /// <summary>
        /// Draws the caption (the button's text), aligned as <see cref="TextAlign"/> says.
        /// </summary>
        protected override void OnPaint( System.Windows.Forms.PaintEventArgs e )
        {
            // The base paints first so the caption drawn next lands on top of it. Swapping the two
            // calls would let the base paint over the text.
            base.OnPaint( e );
            // The text is always centered vertically and cut with an ellipsis when too long. Only
            // the horizontal alignment follows TextAlign.
            this.DrawText( e.Graphics, this.Text, this.mTextAlignment, StringAlignment.Center, StringTrimming.EllipsisCharacter );
        }

        #region Button type

        private ButtonType mButtonType = ButtonType.Normal;
        private UInt16 mCustomButtonWidth;

        /// <summary>
        /// Kind of button; a small button is narrower, a custom one as wide as CustomButtonWidth.
        /// </summary>
        public ButtonType ButtonType
        {
            get { return mButtonType; }
            set
            {
                // Small forces the width to 54 and Custom applies the stored CustomButtonWidth,
                // which is 0 if it was never set. Normal leaves Width as it is, so going back from
                // Small does not restore the earlier width.
                mButtonType = value;
                if (value == ButtonType.Small)
                {
                    Width = sSmallerButtonWidth;
                }
                else if (value == ButtonType.Custom)
                {
                    Width = mCustomButtonWidth;
                }
            }
        }

        /// <summary>
        /// Width of a custom button.
        /// </summary>
        public UInt16 CustomButtonWidth
        {
            get { return mCustomButtonWidth; }
            set
            {
                // The value is always kept, but Width changes only while the type is already
                // Custom. Either order of setting ButtonType and CustomButtonWidth therefore ends
                // at the same width. Being UInt16, it is never negative.
                mCustomButtonWidth = value;
                if (mButtonType == ButtonType.Custom)
                {
                    Width = value;
                }
            }
        }

        #endregion
    }
}
