using System;
using System.Windows.Media.Imaging;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Event arguments for the MessageBox
    /// </summary>
    public class CustomMessageBoxEventArgs : EventArgs
    {
        /// <summary>
        /// Read through Message, which has no setter in this class.
        /// </summary>
        private string mMessage;
        private CustomMessageBoxIcon mIcon;
        /// <summary>
        /// Backs MessageBoxType, the only settable member here; Image returns the Error icon
        /// regardless of this type.
        /// </summary>
        private CustomMessageBoxType mType;

        /// <summary>
        /// Messages that will be displayed in the message box
        /// </summary>
        public string Message => this.mMessage;

        /// <summary>
        /// Image that will be displayed in the message box
        /// </summary>
        public BitmapSource Image => CustomMessageBoxIcons.Error;

        /// <summary>
        /// Type of message box being displayed.
        /// </summary>
        public CustomMessageBoxType MessageBoxType { get => this.mType; set => this.mType = value; }
    }
}
