using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.View.Framework.Keyboard;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Popup message box dialog, suitable for relaying information or gathering simple user 
    /// input quickly.  This container can hold a header and body section, or fill the entire page
    /// with its body section.
    /// </summary>
    public partial class HPMessageBox : HPDialog
    {
        public HPMessageBox()
        {
        }

        #region Private Members

        /// <summary>
        /// Timer used to control when to auto-close
        /// </summary>
        /// <remarks>Security needed for auto titling test</remarks>
        private Timer mTimer = new Timer();

        /// <summary>
        /// Timer used to determine when a message should alternate between message and detailText
        /// </summary>
        private Timer mAlternateTimer = new Timer();

        /// <summary>
        /// Overall state of the messagebox (showing header or body)
        /// </summary>
        private MessageShowing mNowShowing = MessageShowing.Header;

        /// <summary>
        /// Default timeout, used when none is specified when created
        /// </summary>
        static private int mDefaultTimeout = 0;
        #region Dynamic Message
        /// <summary>
        /// The number of buttons that needs to be displayed in the Message Box.
        /// </summary>
        private int mNumberOfButtons = 0; //by default, none

        /// <summary>
        /// The indicator of whether the Message Text should be centered in the Header/Footer.
        /// </summary>
        private bool mCenterMessage = false;

        /// <summary>
        /// The Message Text that needs to be displayed in the Message Box Header/Footer.
        /// </summary>
        private string mMessageText = "";
        #endregion

        /// <summary>
        /// The number of lines in the Message Text.
        /// </summary>
        private int mNumberOfLines;

        /// <summary>
        /// Label to show the main message label text
        /// </summary>
        private HPLabel mMessageLabel;

        /// <summary>
        /// Label to show the details text
        /// </summary>
        private HPLabel mDetailsLabel;

        /// <summary>
        /// Hold the list of buttons
        /// </summary>
        private HPListBox160x64 mButtonsList;
        #endregion

        #region Public Members

        /// <summary>
        /// Retrieve the default timeout
        /// </summary>
        static public int DefaultTimeout
        {
            get
            {
                return mDefaultTimeout;
            }
        }

        #region Dynamic Message
        /// <summary>
        /// Gets and Sets the number of buttons in the MessageBox.
        /// </summary>
        public int NumberOfButtons
        {
            get { return mNumberOfButtons; }
            set 
            { 
                mNumberOfButtons = value;

                if (XA.LayoutGeneratorInitialized)
                {
                    this.ApplyLayout(this.GetType(), DO912XAHelper.GetResourceDictionary(), this.XA);

                    mNumberOfLines = SetDefaultMessageBoxLines();

                    // set the store value for the messagebox so it can set text for generic cancel buttons, etc.
                    if (XA.GetValue("MessageTextLines") == null)
                    {
                        XA.SetValue("MessageTextLines", mNumberOfLines);
                    }

                    InitAttachmentPoints(XA.LayoutSide);

                    Size tBackgroundSize = MessageBoxBackground.BackgroundSize;

                    MessageBoxBackground.Width = tBackgroundSize.Width;
                    MessageBoxBackground.Height = tBackgroundSize.Height;

                    OnLayoutLoaded(null);
                }
            }
        }

        /// <summary>
        /// Gets and Sets a bool indicating whether the Message should be centered in the Header/Footer.
        /// </summary>
        public bool CenterMessage
        {
            get { return mCenterMessage; }
            set { mCenterMessage = value; }
        }

        /// <summary>
        /// Gets and Sets a the Message Text that needs to be displayed in the Header/Footer of the messagebox.
        /// </summary>
        public string MessageText
        {
            get { return mMessageText; }
            set { mMessageText = value; }
        }
        #endregion

        /// <summary>
        /// Whether the message needs to alternate between message and detail text.
        /// </summary>
        private bool NeedToAlternate
        {
            get { return !string.IsNullOrEmpty(DetailText); }
        }

        /// <summary>
        /// Gets and Sets the details text of the messagebox.
        /// </summary>
        public string DetailText
        {
            get { return mDetailsLabel.Text; }
            set { mDetailsLabel.Text = value; }
        }

        /// <summary>
        /// Timer used to control when to auto-close
        /// </summary>
        protected Timer Timer
        {
            get { return mTimer; }
            set { mTimer = value; }
        }

        protected Control MessageLabel
        {
            get { return mMessageLabel; }
        }

        protected Control DetailsLabel
        {
            get { return mDetailsLabel; }
        }

        /// <summary>
        /// Gets and Sets the number of lines in the Message Text.
        /// </summary>
        public int NumberOfLines
        {
            get { return mNumberOfLines; }
            set { mNumberOfLines = value; }
        }

        #endregion

        private enum MessageShowing
        {
            Header = 0,
            Body = 1
        }
    }
}
