using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// (Fax) Numeric Keypad class
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class HPNumericKeypad : HPDialog
    {
        #region Private member variables
        /// title for the keypad
        private HPLabel mTitleLabel;

        /// subtitle for the keypad
        private HPLabel mSubtitleLabel;

        /// units lable for the keypad
        private HPLabel mUnitsLabel;

        /// <summary>
        /// Fax textbox.
        /// </summary>
        private HPTextBox mTextBox;

        /// button panel
        HPControl mMainPanel;

        /// I create a Panel (mBottomPanel) that contains the frame/borders/container properties. But then I have to create another panel
        /// called mMainPanel that contains the image which will grow or shrink at the same time as the buttons in the main panel.

        ///TThese controls will override the original look of the keypad, with non-white in the main key panel, and the pin/left/right/backspace
        ///keys will not be there. Having an alternate set of controls to use in place and "hide" the original ones is actually not as complex
        ///as having two sets of controls (as the controls have to be shown and hidden carefully as resolution changes, and they did not
        // want the control panel binary to grow too much)
        HPControl mBottomPanel;
        HPControl mTopPanel;

        /// <summary>
        /// Number pad buttons
        /// </summary>
        private HPKeyboardButton mButton0;
        private HPKeyboardButton mButton1;
        private HPKeyboardButton mButton2;
        private HPKeyboardButton mButton3;
        private HPKeyboardButton mButton4;
        private HPKeyboardButton mButton5;
        private HPKeyboardButton mButton6;
        private HPKeyboardButton mButton7;
        private HPKeyboardButton mButton8;
        private HPKeyboardButton mButton9;
        private HPKeyboardButton mButtonAsterisk;
        private HPKeyboardButton mButtonPound;
        private HPKeyboardButton mButtonPause;
        private HPButton mButtonOK;
        private HPKeyboardButton mButtonDecimalPoint;
        private HPKeyboardButton mButtonPlusMinus;
        private HPKeyboardButton mButtonClear;
        private HPButton mButtonCancel;

        /// additional buttons required for the fax numpad
        private HPKeyboardButton mButtonPin;
        private HPKeyboardButton mButtonLeft;
        private HPKeyboardButton mButtonRight;
        private HPKeyboardButton mButtonBackspace;

        private double mValue;
        private string m_ValidValue;

        /// Determines if Pin is pressed
        private bool mIsPinPressed = false;

        /// <summary>
        /// This delegate is used by both the DoubleTryParse method and the DoubleTryParseMethod Pointer.
        /// This allows the sudo-lazy instantiation in the doubleParserMethod value.
        /// </summary>
        private delegate bool DoubleTryParse(string s, NumberStyles style, IFormatProvider provider, out double result);

        /// <summary>
        /// Holds a pointer to the DoubleParse method.  This is used because the HPNumericKeypad
        /// needs to call into a specific DoubleParse method - based on current culture - but 
        /// it needs to only do this once because it lowers the time to parse from ~1000 to ~300.
        /// </summary>
        private static DoubleTryParse doubleParserMethod = null;

        /// <summary>
        /// Holds optimistic concurrency info
        /// </summary>
        private static volatile bool mTypeInitialized = false;

        /// <summary>
        /// Use for locking vs. "this"
        /// </summary>
        private static object mLock = new object();

        /// Track culture
        private CultureInfo mCurrentCultureInfo;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets and Sets the TextType property for the HPTextBox
        /// contained in the HPNumericKeypad.
        /// </summary>
        public TextBoxStyleType TextType
        {
            // The style is held only by the inner text box.
            get { return mTextBox.TextBoxStyle; }
            set { mTextBox.TextBoxStyle = value; }
        }

        #region Images

        // Static references allow us to share images between different instances of this class.
        private static Bitmap sClearNormalImage;
        private static Bitmap sClearPressedImage;
        private static Bitmap sClearDisabledImage;

        private static Bitmap sBackspaceNormalImage;
        private static Bitmap sBackspacePressedImage;
        private static Bitmap sBackspaceDisabledImage;

        /// <summary>
        /// These two names are relative to Resources\, while the other images spell out the full
        /// relative path; all of them end up under Resources\KeyReplacement.
        /// </summary>
        private static string mBackspaceNormalImageName = @"KeyReplacement\BackspaceGfx.bmp";
        private static string mBackspaceDisabledImageName = @"KeyReplacement\BackspaceDisabledGfx.bmp";

        private static Image ClearNormalImage
        {
            get
            {
                // Loaded on first use and shared by all keypads through a static field; pixels of
                // (255, 0, 255) are made transparent once, at load.
                if (sClearNormalImage == null)
                {
                    // The path is relative, so it resolves against the process's current
                    // directory.
                    sClearNormalImage = new Bitmap(@"Resources\KeyReplacement\ButtonClearGfx.bmp");
                    sClearNormalImage.MakeTransparent(Color.FromArgb(255, 0, 255));
                }
                return sClearNormalImage;
            }
        }
        private static Image ClearPressedImage
        {
            get
            {
                if (sClearPressedImage == null)
                {
                    sClearPressedImage = new Bitmap(@"Resources\KeyReplacement\ButtonClearPressedGfx.bmp");
                    sClearPressedImage.MakeTransparent(Color.FromArgb(255, 0, 255));
                }
                return sClearPressedImage;
            }
        }
        private static Image ClearDisabledImage
        {
            get
            {
                if (sClearDisabledImage == null)
                {
                    sClearDisabledImage = new Bitmap(@"Resources\KeyReplacement\ButtonClearDisabledGfx.bmp");
                    sClearDisabledImage.MakeTransparent(Color.FromArgb(255, 0, 255));
                }
                return sClearDisabledImage;
            }
        }

        private static Image BackspaceNormalImage
        {
            get
            {
                if (sBackspaceNormalImage == null)
                {
                    sBackspaceNormalImage = new Bitmap(@"Resources\" + mBackspaceNormalImageName);
                    sBackspaceNormalImage.MakeTransparent(Color.FromArgb(255, 0, 255));
                }
                return sBackspaceNormalImage;
            }
        }
        private static Image BackspacePressedImage
        {
            get
            {
                if (sBackspacePressedImage == null)
                {
                    sBackspacePressedImage = new Bitmap(@"Resources\KeyReplacement\BackspacePressedGfx.bmp");
                    sBackspacePressedImage.MakeTransparent(Color.FromArgb(255, 0, 255));
                }
                return sBackspacePressedImage;
            }
        }
        private static Image BackspaceDisabledImage
        {
            get
            {
                if (sBackspaceDisabledImage == null)
                {
                    sBackspaceDisabledImage = new Bitmap(@"Resources\" + mBackspaceDisabledImageName);
                    sBackspaceDisabledImage.MakeTransparent(Color.FromArgb(255, 0, 255));
                }
                return sBackspaceDisabledImage;
            }
        }

        #endregion // Images

        /// <summary>
        /// Title, Subtitle and UnitsLabel are held only by their labels.
        /// </summary>
        public string Title { get { return mTitleLabel.Text; } set { mTitleLabel.Text = value; } }
        public string Subtitle { get { return mSubtitleLabel.Text; } set { mSubtitleLabel.Text = value; } }
        public string UnitsLabel { get { return mUnitsLabel.Text; } set { mUnitsLabel.Text = value; } }
        #endregion
    }
}
