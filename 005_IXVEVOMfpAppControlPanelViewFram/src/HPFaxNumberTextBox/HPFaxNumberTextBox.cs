using System;
using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Text box for entering fax numbers via a keypad.
    /// </summary>
    public class HPFaxNumberTextBox : HPTextBox
    {
        #region Local Variables
        private bool mUseKeypad = true;
        private string m_KeypadString;
        private FaxDisplayType m_DisplayType = FaxDisplayType.Full;
        #endregion

        #region Properties

        /// <summary>
        /// Title to use on the keypad dialog.
        /// </summary>
        public string KeypadTitle
        {
            get { return m_KeypadString; }
            set { m_KeypadString = value; }
        }

        /// <summary>
        /// new hides the base member only by name, and both reach the same base property, so
        /// setting it through an HPTextBox reference gives the same result.
        /// </summary>
        public new TextBoxStyleType TextBoxStyle
        {
            get { return base.TextBoxStyle; }
            set { base.TextBoxStyle = value; }
        }

        public new bool Multiline
        {
            get { return base.Multiline; }
            set { base.Multiline = value; }
        }

        /// <summary>
        /// Determines whether the keypad will be used or not.
        /// </summary>
        [DefaultValue(true)]
        public bool UseKeypad
        {
            get { return mUseKeypad; }
            set { mUseKeypad = value; }
        }

        /// <summary>
        /// How the fax number is displayed.
        /// </summary>
        [DefaultValue(FaxDisplayType.Full)]
        public FaxDisplayType DisplayType
        {
            get { return m_DisplayType; }
            set
            {
                m_DisplayType = value;
                // Changing the display type repaints; the text is not changed here.
                Invalidate();
            }
        }
        #endregion

        /// <summary>
        /// Raised when OK is clicked on the keypad.
        /// </summary>
        public event EventHandler KeypadOkClicked = delegate { };

        public enum FaxDisplayType
        {
            Pulse = 0,
            Tone = 1,
            Full = 2
        }
    }
}
