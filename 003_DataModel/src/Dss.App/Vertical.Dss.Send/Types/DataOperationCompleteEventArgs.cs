using System;
using System.ComponentModel;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Event argument for add page data operation complete
    /// </summary>
    public class DataOperationCompleteEventArgs : EventArgs
    {
        /// <summary>
        /// Defaults to false, so a handler that never sets Success reports failure.
        /// </summary>
        private bool success;
        private string message;

        /// <summary>
        /// DefaultValue is metadata only; the field starts at the enum's zero value.
        /// </summary>
        private CustomMessageBoxIcon messageIcon;

        /// <summary>
        /// Did the operation succeed.
        /// </summary>
        public bool Success { get => this.success; set => this.success = value; }

        /// <summary>
        /// The message to be displayed to the user.
        /// </summary>
        public string Message { get => this.message; set => this.message = value; }

        /// <summary>
        /// The type of icon to be use on the message..
        /// </summary>
        [DefaultValue(CustomMessageBoxIcon.None)]
        public CustomMessageBoxIcon MessageIcon { get => this.messageIcon; set => this.messageIcon = value; }
    }
}
