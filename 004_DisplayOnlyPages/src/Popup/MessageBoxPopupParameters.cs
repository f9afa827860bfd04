using System.Diagnostics.CodeAnalysis;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// The parameters for constructing a MessageBox popup
    /// </summary>
    public class MessageBoxPopupParameters : PopupParameters
    {
        #region Fields
        
        //Identifier of the message text
        //payload to be displayed in the message box
        private string mMessageTextId;

        //text to be displayed directly by the control panel UI
        private string mMessageText;

        //Identifier of the detail text
        //payload to be displayed in the message box 
        private string mDetailTextId;

        //text to be displayed directly by the control panel UI
        private string mDetailText;

        //identifier of the OK button text
        private string mOkButtonId;

        //is the OK button enabled
        private bool mOkButtonEnabled;

        //OK text to be displayed on the button
        private string mOkButtonText;

        //identifier of the Cancel button text
        private string mCancelButtonId;

        //is the Cancel button enabled
        private bool mCancelButtonEnabled;

        //Cancel text to be displayed on the button
        private string mCancelButtonText;

        //enum value representing the type of dialog box to be shown
        private MessageBoxPopupType mDialogType;

        //timeout, in seconds.  default 0 is indefinite
        private int mTimeout;

        //large ok button
        private bool mLargeOkButton;

        //large Cancel button
        private bool mLargeCancelButton;

        //feature color
        private string mFeatureColor;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        /// <summary>
        /// gets and sets the string Id representing the text that appears in the MessageBoxPopup body
        /// </summary>
        public string MessageTextId
        {
            // Each Id property pairs with a Text property; nothing here checks that only one of
            // the two is set.
            get { return mMessageTextId; }
            set { mMessageTextId = value; }
        }

        /// <summary>
        /// gets and sets the string representing the text that appears in the MessageBoxPopup body
        /// </summary>
        public string MessageText
        {
            // Stored as given; null and empty strings are accepted.
            get { return mMessageText; }
            set { mMessageText = value; }
        }

        /// <summary>
        /// gets and sets the string Id representing the text that appears in the MessageBoxPopup body
        /// </summary>
        public string DetailTextId
        {
            get { return mDetailTextId; }
            set { mDetailTextId = value; }
        }

        /// <summary>
        /// gets and sets the string representing the text that appears in the MessageBoxPopup body
        /// </summary>
        public string DetailText
        {
            get { return mDetailText; }
            set { mDetailText = value; }
        }

        /// <summary>
        /// gets and sets the string Id representing the OK button text
        /// </summary>
        public string OkButtonId
        {
            get { return mOkButtonId; }
            set { mOkButtonId = value; }
        }

        /// <summary>
        /// gets and sets the bool representing the OK button status
        /// </summary>
        public bool OkButtonEnabled
        {
            // Both Enabled flags start false, the bool default, and nothing here turns them on, so
            // callers must set them.
            get { return mOkButtonEnabled; }
            set { mOkButtonEnabled = value; }
        }

        /// <summary>
        /// gets and sets the string representing the OK button text
        /// </summary>
        public string OkButtonText
        {
            get { return mOkButtonText; }
            set { mOkButtonText = value; }
        }

        /// <summary>
        /// gets and sets the string Id representing the Cancel button text
        /// </summary>
        public string CancelButtonId
        {
            get { return mCancelButtonId; }
            set { mCancelButtonId = value; }
        }

        /// <summary>
        /// gets and sets the bool representing the Cancel button status
        /// </summary>
        public bool CancelButtonEnabled
        {
            get { return mCancelButtonEnabled; }
            set { mCancelButtonEnabled = value; }
        }

        /// <summary>
        /// gets and sets the string representing the Cancel button text
        /// </summary>
        public string CancelButtonText
        {
            get { return mCancelButtonText; }
            set { mCancelButtonText = value; }
        }

        /// <summary>
        /// gets and sets the enum value representing what type of dialog is being shown (OK Button only, or OK and Cancel Buttons)
        /// </summary>
        public MessageBoxPopupType DialogType
        {
            // An unset DialogType stays at the zero value of MessageBoxPopupType.
            get { return mDialogType; }
            set { mDialogType = value; }
        }

        
        /// <summary>
        /// gets and sets the int representing the timeout value
        /// </summary>
        public int Timeout
        {
            // Seconds. An unset Timeout stays 0, the value the field comment gives as indefinite;
            // negative values are not rejected here.
            get { return mTimeout; }
            set { mTimeout = value; }
        }

        /// <summary>
        /// gets and sets the bool which indicates a large OK button should be used
        /// </summary>
        public bool LargeOkButton
        {
            // Both large-button flags start false, so the normal button size applies unless a
            // caller sets them.
            get { return mLargeOkButton; }
            set { mLargeOkButton = value; }
        }

        /// <summary>
        /// gets and sets the bool which indicates a large Cancel button should be used
        /// </summary>
        public bool LargeCancelButton
        {
            get { return mLargeCancelButton; }
            set { mLargeCancelButton = value; }
        }

        /// <summary>
        /// gets and sets the feature color which indicates the color needed in the popup 
        /// </summary>
        public string FeatureColor
        {
            // Kept as a plain string; no colour format is checked here.
            get { return mFeatureColor; }
            set { mFeatureColor = value; }
        }
    }
    #endregion
}
