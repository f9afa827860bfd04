#region Using Directives

using System;
using System.Drawing;
using IXVEVO.Mfp.App.Framework;

#endregion Using Directives

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// This is a port of WebPanlButton
    /// This designer is not accesible to the user
    /// </summary>
    public class HPApplicationButton : HPPanelButton
    {
        #region Private Members
        private int mShadowHeight;
        private Color mShadowColor;
        private Color mPromptColor;
        /// <summary>
        /// A new button starts in NotOnDevice.
        /// </summary>
        private DisplayState mButtonDisplayState = DisplayState.NotOnDevice;

        private IHomeScreenAccessPoint mAccessPoint;
        #endregion Private Members

        /// <summary>
        /// Fixed position to display the button.
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// Height of the shadow
        /// </summary>
        protected virtual int ShadowHeight
        {
            // Only stored here. Derived buttons can override it.
            get { return mShadowHeight; }
            set { mShadowHeight = value; }
        }

        /// <summary>
        /// Color of the shadow
        /// </summary>
        protected Color ShadowColor
        {
            get
            {
                // There is no setter. The field reads Color.Empty unless assigned inside this
                // class.
                return mShadowColor;
            }
        }

        /// <summary>
        /// Color of the prompt
        /// </summary>
        protected Color PromptColor
        {
            get
            {
                // There is no setter. The field reads Color.Empty unless assigned inside this
                // class.
                return mPromptColor;
            }
        }

        /// <summary>
        /// Button Display State 
        /// </summary>
        public DisplayState ButtonDisplayState
        {
            get { return this.mButtonDisplayState; }
            set
            {
                // Unlike Title, this raises ButtonDisplayStateChanged on every assignment, even
                // one that repeats the current state. Handlers must tolerate repeats.
                this.mButtonDisplayState = value;

                if (this.ButtonDisplayStateChanged != null)
                {
                    this.ButtonDisplayStateChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Configured visible state to be passed to the app view.
        /// </summary>
        public bool ConfiguredVisible { get; set; }

        /// <summary>
        /// Event for ButtonDisplayState
        /// </summary>
        public event EventHandler ButtonDisplayStateChanged;

        /// <summary>
        /// Image to display when the button display state is set to
        ///  "Not Configured"
        /// </summary>
        protected System.Drawing.Image NotConfiguredImage { get; set; }

        /// <summary>
        /// Image to display when the button display state is set to
        ///  "Broken".
        /// </summary>
        protected System.Drawing.Image BrokenImage { get; set; }

        /// <summary>
        /// Default flag to indicate if the button is a default button
        /// </summary>
        public override bool IsDefault
        {
            get
            {
                return base.IsDefault;
            }
            set
            {
                // This only forwards to the base flag, so behavior matches
                // HPPanelButton.IsDefault.
                base.IsDefault = value;
            }
        }
        /// <summary>
        /// Access point.
        /// </summary>
        public IHomeScreenAccessPoint AccessPoint { get { return mAccessPoint; }}

    }
}
