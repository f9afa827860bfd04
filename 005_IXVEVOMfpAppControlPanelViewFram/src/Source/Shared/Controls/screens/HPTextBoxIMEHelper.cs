using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// HPTextBoxIMEHelper helper class for Text box. No one should use this class except IME Group. 
    /// </summary>
    internal class HPTextBoxIMEHelper : TextBox
    {
        public TextBoxStyleType m_textBoxStyle; 
        private bool m_moveFocusOnArrows;
        private UnderlineMode mDrawLineMode;
        /// <summary>
        /// Captured from the thread that constructs the box; a later change of the thread culture
        /// is not followed unless CurrentCulture is set.
        /// </summary>
        private System.Globalization.CultureInfo mCurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
        private Point mUnderLineLocation;

        [DefaultValue(TextBoxStyleType.Normal)]
        public TextBoxStyleType TextBoxStyle
        {
            get { return m_textBoxStyle; }
            set { m_textBoxStyle = value; }
        }
        /// <summary>
        /// Used to indicate whether arrow keys move focus between text
        /// controls on the same screen.
        /// </summary>
        [DefaultValue(false)]
        public bool DownUpFocus
        {
            get
            {
                return this.m_moveFocusOnArrows;
            }
            set
            {
                this.m_moveFocusOnArrows = value;
            }
        }

        /// <summary>
        /// Multiline keeps the TextBox behaviour; the override only attaches the DefaultValue
        /// attribute for the designer.
        /// </summary>
        [DefaultValue(false)]
        public override bool Multiline
        {
            get
            {
                return base.Multiline;
            }
            set
            {
                base.Multiline = value;
            }
        }

        internal System.Globalization.CultureInfo CurrentCulture
        {
            get { return this.mCurrentCulture; }
            set { this.mCurrentCulture = value; }
        }

        /// <summary>
        /// UnderLineLocation indicate the start point of the underline.
        /// HPTextBoxIMAHelper set this value. 
        /// </summary>
        public Point UnderLineLocation
        {
            get 
            { 
                return this.mUnderLineLocation; 
            }
            set 
            {
                this.mUnderLineLocation = value; 
            }
        }

        /// <summary>
        /// Replacing the buffer through the setter leaves anyone holding the old StringBuilder
        /// writing to a buffer the box no longer uses.
        /// </summary>
        private StringBuilder mAsianIMEBuffer = new StringBuilder();

        public StringBuilder AsianIMEBuffer
        {
            get { return this.mAsianIMEBuffer; }
            set { this.mAsianIMEBuffer = value; }
        }

        /// <summary>
        /// The behavior of Underline location.
        /// </summary>
        [DefaultValue(UnderlineMode.Off)]
        public UnderlineMode UnderlineMode
        {
            get { return this.mDrawLineMode; }
            set { this.mDrawLineMode = value; }
        }

        public Point CaretPosition
        {
            // The caret position is the underline start point; nothing here tracks the caret
            // separately.
            get { return this.mUnderLineLocation; }
        }
    }
}
