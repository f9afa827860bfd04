using System;
using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Text box field class for started OXP apps that display HTML form elements.
    /// </summary>
    public class InputField
    {
        #region Members
        private string mValue = string.Empty;
        private InputItemType mInputType;
        private string mKey = string.Empty;
        private string mCaption = string.Empty;
        private bool mModified;
        private bool mDefault;
        private object mTag;
        /// <summary>
        /// Stays 0 unless set from inside this class.
        /// </summary>
        private int mMaxLength;
        #endregion

        #region Properties
        /// <summary>
        /// The input type of the field.
        /// </summary>
        public InputItemType InputType
        {
            get { return mInputType; }
            // InputType, Key, Modified and MaxLength have private setters, so only code in this
            // class can change them.
            private set { mInputType = value; }
        }
        /// <summary>
        /// Name of the text box field.
        /// Mapped to name of originating HTML form element.
        /// </summary>
        public string Key
        {
            get { return mKey; }
            private set { mKey = value; }
        }
        /// <summary>
        /// Value of text box field.
        /// </summary>
        public string Value
        {
            get { return mValue; }
            set 
            {
                // Any assignment marks the field modified, even the same value; no member of this
                // class resets the flag afterwards.
                mValue = value;
                Modified = true;
            }
        }
        /// <summary>
        /// Caption for text box field.
        /// </summary>
        public string Caption
        {
            get { return mCaption; }
            set { mCaption = value; }
        }
        /// <summary>
        /// Indicate whether the value has been modified or not.
        /// </summary>
        public bool Modified
        {
            get { return mModified; }
            private set { mModified = value; }
        }
        /// <summary>
        /// Indicate whether the field is default or not.
        /// </summary>
        public bool Default
        {
            get { return mDefault; }
            set { mDefault = value; }
        }

        /// <summary>
        /// Provides a simple container for users to add data without inheriting.
        /// </summary>
        [DefaultValue(null)]
        public Object Tag
        {
            get { return mTag; }
            set { mTag = value; }
        }

        /// <summary>
        /// The maximum length of the input field.
        /// </summary>
        public int MaxLength
        {
            get { return mMaxLength; }
            private set { mMaxLength = value; }
        }
        #endregion
    }
}
