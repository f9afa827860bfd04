using System;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// The StringEntryControl160x64 presents a value spinner and a character palette in order to
    /// sequentially edit the characters in the Text property of the control.
    /// </summary>
    public class StringEntryControl160x64 : HPDataDrivenControl
    {
        #region Members
        private bool mTerminitionCharacterSelected;
        private string mCurrentCharacters;
        private bool mShowOkString;

        private StringEntrySpinnerGraphic mSpinner;
        private HPLabel mDetailsLabel;
        private HPControl mHPControl;
        private CharacterPalette mCharacterPalette;
        #endregion

        #region Properties
        /// <summary>
        /// Gets and sets whether or not the text cells show an obscured version of their real value.
        /// </summary>
        public bool Obscured { get; set; }

        /// <summary>
        /// True when the terminition string(Translated string "OK") is shown.
        /// </summary>
        protected bool TerminitionCharacterSelected
        {
            get { return mTerminitionCharacterSelected; }
            set { mTerminitionCharacterSelected = value; }
        }

        /// <summary>
        /// string represented by TextCells
        /// </summary>
        public string CurrentCharacters
        {
            get { return mCurrentCharacters; }
            // Unlike Text, this setter updates neither the spinner nor ShowOkString.
            set { mCurrentCharacters = value; }
        }

        /// <summary>
        /// Text of Value Spinner
        /// </summary>
        public override string Text
        {
            get
            {
                return mCurrentCharacters;
            }
            set
            {
                mCurrentCharacters = value;

                // The spinner must exist before Text is set.
                mSpinner.Text = mCurrentCharacters;

                // Text reads back mCurrentCharacters, so "AB♦" turns the OK string on and "AB"
                // turns it off.
                if (Text.IndexOf(mSpinner.TerminitionCharacter) != -1)
                    mShowOkString = true;
                else
                    mShowOkString = false;
            }
        }

        /// <summary>
        /// Gets and sets the maximum length of the resulting text.
        /// </summary>
        public int MaxLength
        {
            get
            {
                // Not stored here; the spinner holds the value.
                return mSpinner.MaxLength;
            }
            set
            {
                mSpinner.MaxLength = value;
            }
        }

        /// <summary>
        /// Gets and sets the numbers of characters to display
        /// </summary>
        public int NumberOfCharacters
        {
            get
            {
                return mSpinner.NumberOfCharactersToDisplay;
            }
            set
            {
                // The spinner recomputes its cell width from this, so zero is not allowed.
                mSpinner.NumberOfCharactersToDisplay = value;
            }
        }

        /// <summary>
        /// Gets/sets the label above the value spinner.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Shows "OK" text string corresponding to literal string "\r".
        /// </summary>
        protected bool ShowOkString
        {
            get { return mShowOkString; }
            set { mShowOkString = value; }
        }
        #endregion
    }
}
