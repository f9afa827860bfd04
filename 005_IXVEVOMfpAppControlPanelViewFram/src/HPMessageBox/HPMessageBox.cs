using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.ControlPanel.Framework;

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
            mMessageLabel = new HPLabel { Dock = DockStyle.Top };
            mDetailsLabel = new HPLabel { Dock = DockStyle.Fill };
            // The list starts 0 high, and AddButton grows it by one button height per button.
            mButtonsList = new HPListBox160x64 { Dock = DockStyle.Bottom, Height = 0 };
            // WinForms docks from the last control in the collection to the first. The Fill label
            // added first is therefore docked last and takes only the space the top and bottom
            // docks leave.
            Controls.AddRange(new Control[] { mDetailsLabel, mMessageLabel, mButtonsList, mBackground });
            // The timer stops itself before closing, so a tick closes the box only once.
            mTimer.Tick += delegate { mTimer.Stop(); Close(); };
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

                // Without an initialized layout generator, only the count is stored.
                if (XA.LayoutGeneratorInitialized)
                {
                    // Order matters here. Layout values come first, then the line count, then the
                    // attachments, which copy both counts and the form width into the background.
                    // Only then is the background size read, since it depends on them.
                    this.ApplyLayout(this.GetType(), DO912XAHelper.GetResourceDictionary(), this.XA);

                    mNumberOfLines = SetDefaultMessageBoxLines();

                    // set the store value for the messagebox so it can set text for generic cancel buttons, etc.
                    if (XA.GetValue("MessageTextLines") == null)
                    {
                        // Written only when absent, so a value from the layout values or from an
                        // earlier call is kept.
                        XA.SetValue("MessageTextLines", mNumberOfLines);
                    }

                    InitAttachmentPoints(XA.LayoutSide);

                    Size tBackgroundSize = MessageBoxBackground.BackgroundSize;

                    // Example: 2 lines and 1 button give 2 × 24 + 1 × 40 = 88 high, as wide as the
                    // client area.
                    MessageBoxBackground.Width = tBackgroundSize.Width;
                    MessageBoxBackground.Height = tBackgroundSize.Height;

                    // OnLayoutLoaded is virtual and gets null as its event data here.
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
            // Null and empty detail text both mean no alternation.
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
            // The close-on-tick handler from the constructor is attached to the original timer; a
            // timer set here does not have it.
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

        #region Layout

        /// <summary>
        /// Layout attachments of the message box.
        /// </summary>
        private readonly XA mXA = new XA();

        /// <summary>
        /// Background panel sized to the message and its buttons.
        /// </summary>
        private readonly Background mBackground = new Background();

        private XA XA
        {
            get { return mXA; }
        }

        private Background MessageBoxBackground
        {
            get { return mBackground; }
        }

        /// <summary>
        /// Takes the layout values of the given form type ("FormType.Name" keys) into the attachments.
        /// </summary>
        private void ApplyLayout(System.Type formType, System.Collections.Generic.IDictionary<string, object> resources, XA xa)
        {
            // The runtime type is used, so a derived message box reads its own prefix. Only keys
            // starting with the type name and a dot are taken, and the prefix is cut off:
            // "HPMessageBox.MessageTextLines" sets "MessageTextLines". Ordinal comparison keeps
            // the match independent of culture.
            string prefix = formType.Name + ".";
            foreach (System.Collections.Generic.KeyValuePair<string, object> resource in resources)
            {
                if (resource.Key.StartsWith(prefix, System.StringComparison.Ordinal))
                {
                    xa.SetValue(resource.Key.Substring(prefix.Length), resource.Value);
                }
            }
        }

        /// <summary>
        /// Number of lines of the message text (at least one).
        /// </summary>
        private int SetDefaultMessageBoxLines()
        {
            // Empty text counts as one line; otherwise the count is one more than the number of
            // '\n'. Example: "a\nb" gives 2, and a trailing '\n' adds an empty line.
            return string.IsNullOrEmpty(mMessageText) ? 1 : mMessageText.Split('\n').Length;
        }

        /// <summary>
        /// Attaches the message to the layout side, the buttons to the other side and the details between them.
        /// </summary>
        private void InitAttachmentPoints(DockStyle side)
        {
            mMessageLabel.Dock = side;
            // Buttons go to the side opposite the message: top when the message is at the bottom,
            // and bottom for any other side, Fill and None included.
            mButtonsList.Dock = (side == DockStyle.Bottom) ? DockStyle.Top : DockStyle.Bottom;
            mDetailsLabel.Dock = DockStyle.Fill;
            mBackground.Lines = mNumberOfLines;
            mBackground.Buttons = mNumberOfButtons;
            // FormWidth is the client width at this moment; later resizes do not change it.
            mBackground.FormWidth = ClientSize.Width;
        }

        /// <summary>
        /// The layout was applied: lay the controls out again.
        /// </summary>
        protected virtual void OnLayoutLoaded(System.EventArgs e)
        {
            mMessageLabel.Text = mMessageText;
            PerformLayout();
            Invalidate();
        }

        /// <summary>
        /// Background of the message box: as wide as the form, as high as its lines and buttons.
        /// </summary>
        private sealed class Background : Panel
        {
            private const int cLineHeight = 24;
            internal const int cButtonHeight = 40;

            public int Lines { get; set; }

            public int Buttons { get; set; }

            public int FormWidth { get; set; }

            public Size BackgroundSize
            {
                get { return new Size(FormWidth, Lines * cLineHeight + Buttons * cButtonHeight); }
            }
        }

        /// <summary>
        /// Adds a button to the button list, above the buttons added before; the list grows by one button.
        /// </summary>
        private HPButton AddButton(string text, bool enabled)
        {
            HPButton button = new HPButton { Text = text, Enabled = enabled, Dock = DockStyle.Top, Height = Background.cButtonHeight };
            // A later button has a higher index and is docked first, so the newest button sits at
            // the top of the list.
            mButtonsList.Controls.Add(button);
            // The list is always buttons × 40 high, growing by one button height per call.
            mButtonsList.Height += Background.cButtonHeight;
            return button;
        }

        #endregion

        #region IPopupDialog

        /// <summary>
        /// Shows the message box for a popup command: takes the message and detail texts of
        /// message box parameters, the buttons of their dialog type (a button's text is its
        /// default string id unless given) and their timeout (seconds; 0 keeps the message box open),
        /// after which it closes itself; then shows like any dialog.
        /// </summary>
        public override void Show(PopupParameters parameters)
        {
            // Any other parameter type goes straight to base.Show.
            MessageBoxPopupParameters messageBox = parameters as MessageBoxPopupParameters;
            if (messageBox != null)
            {
                MessageText = messageBox.MessageText;
                // The label gets the text directly as well, since NumberOfButtons lays out again
                // only when the layout generator is initialized.
                mMessageLabel.Text = messageBox.MessageText;
                DetailText = messageBox.DetailText;
                // Cancel is added before OK, so OK ends up above it.
                if (messageBox.DialogType == MessageBoxPopupType.OkCancel)
                {
                    mCancelButton = AddButton(messageBox.CancelButtonText ?? CancelButtonDefaultStringId, messageBox.CancelButtonEnabled);
                }
                // Every type except None gets OK, and OkCancel gets both buttons.
                if (messageBox.DialogType != MessageBoxPopupType.None)
                {
                    mOKButton = AddButton(messageBox.OkButtonText ?? OkButtonDefaultStringId, messageBox.OkButtonEnabled);
                }
                // Set after the buttons exist so the relayout sees them. The count covers every
                // button in the list, including any added by an earlier Show on this object.
                NumberOfButtons = mButtonsList.Controls.Count;
                if (messageBox.Timeout > 0)
                {
                    // Timeout is in seconds and Interval in milliseconds, so 5 gives 5000. Zero or
                    // less starts no timer, and the box stays open.
                    mTimer.Interval = messageBox.Timeout * 1000;
                    mTimer.Start();
                }
            }
            // The base Show runs last, after the texts, buttons and timer are in place.
            base.Show(parameters);
        }

        #endregion
    }
}
