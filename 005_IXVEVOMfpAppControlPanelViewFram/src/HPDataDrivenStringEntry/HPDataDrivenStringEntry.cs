using System;
using System.Windows.Forms;

using IXVEVO.Mfp.App.Framework;

using System.Drawing; //for Rectangle declaration 
using System.ComponentModel; //for DefaultValue

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// A control supporting Data driven string entry.
    /// </summary>
    public class HPDataDrivenStringEntry : HPDataDrivenControl
    {
        #region Local Values

        /// Text label
        private HPLabel mLabel;

        /// Text box 
        private HPTextBox mTextBox;

        /// Shaded color
        private Color sShadedColor;
        //Shaded grout
        private int mShadeGrout;

        /// <summary>
        /// Holds the HPImeIconMode.
        /// </summary>
        private HPImeIconMode mHPImeIconMode;

        /// <summary>
        /// Indicates whether the control is visible or not
        /// </summary>
        private bool mShowLabel;

        /// <summary>
        /// Indicates whether the text box characters are obscured
        /// </summary>
        private bool mObscured;

        /// <summary>
        /// The characters currently available in the text box
        /// </summary>
        private string mCurrentCharacters;
        #endregion

        /// <summary>
        /// Gets or sets the IME mode.
        /// </summary>
        public HPImeIconMode ImeIconMode
        {
            // There is no setter, so the mode can be read but not assigned through this property.
            get { return mHPImeIconMode; }
        }

        /// <summary>
        /// Text of the text edit control.
        /// </summary>
        [DefaultValue("")]
        public override string Text
        {
            get
            {
                return mTextBox.Text;
            }
            set
            {
                // Assigned text goes through BindingHandleText; reading returns the text box
                // content.
                mTextBox.Text = BindingHandleText(value);
             }
        }

        /// <summary>
        /// Determines whether the label should be shown
        /// </summary>
        public bool ShowLabel
        {
            get { return mShowLabel; }
            // Only stored; setting it does not show or hide mLabel here.
            set { mShowLabel = value; }
        }

        /// <summary>
        /// Label of the text edit control.
        /// </summary>
        [ DefaultValue( "" ) ]
        public string Label
        {
            get { return mLabel.Text; }
            set { mLabel.Text = value; }
        }

        /// <summary>
        /// Indicates whether the text box characters should be obscured
        /// </summary>
        public bool Obscured
        {
            get { return mObscured; }
            set
            {
                mObscured = value;
                // Obscured maps to the inner box's PasswordChar: '*' when true, a space when
                // false.
                mTextBox.PasswordChar = value == false ? ' ' : '*';
            }
        }

        /// <summary>
        /// Indicates the current characters that are available in the HPTextBox
        /// this can be used to determine if we have chinese characters to add to the text.
        /// </summary>
        public string CurrentCharacters
        {
            get { return mCurrentCharacters; }
            set
            {
                // Kept here and passed to the text box, so both hold the same characters.
                mCurrentCharacters = value;
                mTextBox.CurrentCharacters = value;
            }
        }


        /// <summary>
        /// Character limit for the entry.
        /// </summary>
        public int MaxLength
        {
            // The limit lives only in the text box.
            get { return mTextBox.MaxLength; }
            set { mTextBox.MaxLength = value; }
        }

        /// <summary>
        /// The event that will be fired when a new key is pressed within the HPTextBox.
        /// </summary>
        public event KeyPressEventHandler DataDrivenKeyPress = delegate { };


        /// <summary>
        /// The event that will be fired when the user clicks on the text box; this is primarily used to
        /// display the keyboard.
        /// </summary>
        public event EventHandler TextBoxClicked = delegate { };
    }
}
