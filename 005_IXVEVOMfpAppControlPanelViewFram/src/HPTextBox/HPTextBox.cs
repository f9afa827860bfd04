/*
 * Wraps an inner HPTextBoxIMEHelper, created in the constructor and docked to fill the control.
 * Text, lines, selection, alignment, length limit and password character are forwarded to that
 * inner box. Display settings kept here, such as the scroll bar flag, default text and colors, are
 * stored in fields and invalidate the control when set, so it repaints. Focus is tracked apart
 * from the inner box and announced through TextBoxHasFocusChanged, which HPNumericTextBox listens
 * to together with TextHighlighted. Every forwarding property needs the inner box, so none of them
 * is usable before the constructor has assigned it.
 */
using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Text entry control with scrolling, default text and Asian IME support.
    /// </summary>
    public class HPTextBox : HPControl, IXVEVO.Mfp.App.Framework.IBindableControl, IHPControlSecurity
    {
        #region Local Variables

        /// <summary>
        /// Number of the Win32 EM_LINESCROLL edit-control message, which scrolls a multiline edit
        /// control by a count of lines.
        /// </summary>
        public const uint EM_LINESCROLL = 182;

        /// wrapped text box
        private HPTextBoxIMEHelper m_textBox;

        private HPPictureBox mLockPictureBox;

        private HPVScrollBar mScrollBar;
        private int mScrollPosition;
        private int m_TextOffset;
        private Control mScrollBarBackground;
        private bool mShowScrollBar;

        private string m_DefaultText;

        private bool m_editable;
        private int m_VisibleLines;
        private bool mAllowCarriageReturn;

        private Color m_textFillColor;
        private Color m_textBevelColor;
        private Color m_borderColor;

        private bool mAlwaysEnableScrollBar;
        private bool m_InControl;

        private Nuance.IME.IMEWrapper mIMEWrapper;
        private bool mKeyHandled;
        private HPKeyboard mKeyboard;
        private bool mSetupKeyboardCalled;
        private bool mAsianIMESupported;
        private bool mTriedToRegisterForListChange;
        /// <summary>
        /// May be null: AsianIMEBufferString turns that into an empty string, whereas
        /// AsianIMEBuffer returns the field as it is.
        /// </summary>
        private StringBuilder mInputBuffer;
        private string mFirstChineseCandidate;
        private string[] mChineseHardCodedCandidates;
        private HPImeChineseCandidateWindow mChineseCandidateWindow;
        private HPImeJapaneseCandidateWindow mJapaneseCandidateWindow;
        private string mPreviousAsianChar;
        private string mFirstComposedChar;
        private int mPreviousKeyCode;

        private StringTrimming m_Trimming;
        #endregion

        #region Properties

        /// <summary>
        /// Lines of text in the text box.
        /// </summary>
        [Category("Custom Properties")]
        public string[] Lines
        {
            get { return m_textBox.Lines; }
            set { m_textBox.Lines = value; }
        }

        /// <summary>
        /// The character pressed while the text box was not editable.
        /// </summary>
        public char CharacterPressedWhenTextBoxNotEditable { get; set; }

        /// <summary>
        /// Can return null; InnerWidth checks for that before reading the scroll bar's width.
        /// </summary>
        protected HPVScrollBar ScrollBar
        {
            get { return mScrollBar; }
        }

        public bool ShowScrollBar
        {
            get { return mShowScrollBar; }
            set
            {
                mShowScrollBar = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The text shown when the text box holds no entry.
        /// </summary>
        public virtual string DefaultText
        {
            get { return m_DefaultText; }
            // Only stores and repaints here; HPNumericTextBox overrides this property and
            // reformats its value as text after calling this setter.
            set
            {
                m_DefaultText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Never raised in this class; HPNumericTextBox subscribes when its handle is created and
        /// restarts its highlight timer on each raise.
        /// </summary>
        public event EventHandler TextHighlighted = delegate { };

        public event EventHandler TextBoxHasFocusChanged = delegate { };

        /// <summary>
        /// Raises TextBoxHasFocusChanged only when the value flips, so setting true twice fires
        /// once. HPNumericTextBox reads this property inside that handler and stops its highlight
        /// timer once focus is gone.
        /// </summary>
        protected bool TextBoxHasFocus
        {
            get { return m_InControl; }
            set
            {
                if (m_InControl != value)
                {
                    m_InControl = value;
                    TextBoxHasFocusChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Reports whether the inner box has focus, not whether this outer control has it.
        /// </summary>
        public override bool Focused
        {
            get { return m_textBox.Focused; }
        }

        /// <summary>
        /// HPNumericTextBox overrides Text and writes its formatted number through base.Text, so
        /// this setter is how that number reaches the inner box; Invalidate repaints the outer
        /// control as well.
        /// </summary>
        public override string Text
        {
            get { return m_textBox.Text; }
            set
            {
                m_textBox.Text = value;
                Invalidate();
            }
        }

        /// <summary>
        /// HPNumericTextBox raises KeypadDisplayed on a click only while this is true and its own
        /// UseKeypad is set and DisablePopup is not.
        /// </summary>
        public bool Editable
        {
            get { return m_editable; }
            set { m_editable = value; }
        }

        public int VisibleLines
        {
            get { return m_VisibleLines; }
            set { m_VisibleLines = value; }
        }

        protected int TextOffset
        {
            get { return m_TextOffset; }
            set { m_TextOffset = value; }
        }

        public bool AllowCarriageReturn
        {
            get { return mAllowCarriageReturn; }
            set { mAllowCarriageReturn = value; }
        }

        /// <summary>
        /// HPNumericTextBox hides this with a version that always reads false, while
        /// HPFaxNumberTextBox re-exposes it unchanged through new.
        /// </summary>
        public bool Multiline
        {
            get { return m_textBox.Multiline; }
            set { m_textBox.Multiline = value; }
        }

        protected Color TextFillColor
        {
            get { return m_textFillColor; }
            set
            {
                m_textFillColor = value;
                Invalidate();
            }
        }

        protected Color TextBevelColor
        {
            get { return m_textBevelColor; }
            set
            {
                m_textBevelColor = value;
                Invalidate();
            }
        }

        public Color BorderColor
        {
            get { return m_borderColor; }
            set
            {
                m_borderColor = value;
                Invalidate();
            }
        }

        public char PasswordChar
        {
            get { return m_textBox.PasswordChar; }
            set { m_textBox.PasswordChar = value; }
        }

        /// <summary>
        /// Sets the font on both the outer control and the inner box so they stay in step; the font
        /// setters of HPNumericTextBox all end up here.
        /// </summary>
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                m_textBox.Font = value;
            }
        }

        public TextBoxStyleType TextBoxStyle
        {
            get { return m_textBox.TextBoxStyle; }
            set { m_textBox.TextBoxStyle = value; }
        }

        public bool AlwaysEnableScrollBar
        {
            get { return mAlwaysEnableScrollBar; }
            set { mAlwaysEnableScrollBar = value; }
        }

        /// <summary>
        /// The characters currently available for entry.
        /// </summary>
        public string CurrentCharacters { get; set; }

        public StringBuilder AsianIMEBuffer
        {
            get { return mInputBuffer; }
        }

        /// <summary>
        /// Example: a null buffer gives "", and a buffer holding two characters gives those two
        /// characters.
        /// </summary>
        public string AsianIMEBufferString
        {
            get { return mInputBuffer == null ? string.Empty : mInputBuffer.ToString(); }
        }

        public UnderlineMode UnderlineMode
        {
            get { return m_textBox.UnderlineMode; }
        }

        public bool IsAsianIMESupported
        {
            get { return mAsianIMESupported; }
            private set { mAsianIMESupported = value; }
        }

        /// <summary>
        /// Read from the live keyboard state on each access, never cached.
        /// </summary>
        private bool CapsKeyStatus
        {
            get { return Control.IsKeyLocked(Keys.CapsLock); }
        }

        /// <summary>
        /// Reads false and ignores writes while the Chinese candidate window does not exist, so
        /// callers need no null check; the Japanese property below keeps the same rule.
        /// </summary>
        private bool ChineseCandidateWindowVisible
        {
            get { return mChineseCandidateWindow != null && mChineseCandidateWindow.Visible; }
            set
            {
                if (mChineseCandidateWindow != null)
                {
                    mChineseCandidateWindow.Visible = value;
                }
            }
        }

        private bool JapaneseCandidateWindowVisible
        {
            get { return mJapaneseCandidateWindow != null && mJapaneseCandidateWindow.Visible; }
            set
            {
                if (mJapaneseCandidateWindow != null)
                {
                    mJapaneseCandidateWindow.Visible = value;
                }
            }
        }

        public int MaxLength
        {
            get { return m_textBox.MaxLength; }
            set { m_textBox.MaxLength = value; }
        }

        /// <summary>
        /// Width available for text, excluding the scroll bar.
        /// </summary>
        public int InnerWidth
        {
            // Subtracts the scroll bar only when it is both shown and created. Example: Width 200
            // with a shown 20-pixel bar gives 180; with ShowScrollBar true but no bar yet, it
            // gives 200.
            get { return Width - ((mShowScrollBar && mScrollBar != null) ? mScrollBar.Width : 0); }
        }

        public int TextLength
        {
            get { return m_textBox.TextLength; }
        }

        public bool WordWrap
        {
            get { return m_textBox.WordWrap; }
            set { m_textBox.WordWrap = value; }
        }

        public int SelectionStart
        {
            get { return m_textBox.SelectionStart; }
            set { m_textBox.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return m_textBox.SelectionLength; }
            set { m_textBox.SelectionLength = value; }
        }

        public string SelectedText
        {
            get { return m_textBox.SelectedText; }
            set { m_textBox.SelectedText = value; }
        }

        public bool HideSelection
        {
            get { return m_textBox.HideSelection; }
            set { m_textBox.HideSelection = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return m_textBox.TextAlign; }
            set { m_textBox.TextAlign = value; }
        }

        public StringTrimming Trimming
        {
            get { return m_Trimming; }
            set { m_Trimming = value; }
        }

        public IXVEVO.Mfp.App.Framework.IBindingHelper BindingHelper { get; private set; }
        #endregion

        private delegate void KeyboardJapaneseKeyLabelWidthChanged(object sender, EventArgs e);

        /// <summary>
        /// Values match the Win32 scroll-bar identifiers SB_HORZ, SB_VERT, SB_CTL and SB_BOTH.
        /// </summary>
        private enum ScrollBarType : uint
        {
            SbHorz = 0,
            SbVert = 1,
            SbCtl = 2,
            SbBoth = 3
        }

        #region Construction

        /// <summary>
        /// Creates the inner text box that holds the text.
        /// </summary>
        public HPTextBox()
        {
            // Must run before any forwarding property is touched; filling the client area puts the
            // inner box under the whole control.
            m_textBox = new HPTextBoxIMEHelper { Dock = DockStyle.Fill };
            Controls.Add(m_textBox);
        }

        #endregion
    }
}
