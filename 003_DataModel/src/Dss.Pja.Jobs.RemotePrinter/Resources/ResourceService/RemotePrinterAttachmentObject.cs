namespace IXVEVO.Dss.Pja.Resources.RemotePrinter
{
    using System;

    using IXVEVO.Mfp.Pja.QueueObjects.Attachment;
    using IXVEVO.Common.System.Diagnostics;

    /// <summary>
    /// A structure for keeping multiple attachment objects for remote printer devices
    /// since there can only be one attachment per email message
    /// </summary>
    class RemotePrinterAttachmentObject
    {
        #region Private Members

        AttachmentObject _attachment = null; // This contains the file content	
        /// <summary>
        /// As a UInt32, the recorded size is capped at 4,294,967,295 bytes.
        /// </summary>
        UInt32 _fileSize = 0;                // This contains the file size
        bool _delivered = false;             // This contains an attachment flag for already delivered pages

        #endregion

        #region Internal Properties
        /// <summary>
        /// All members are internal, so only this assembly can read or change an entry.
        /// </summary>
        internal AttachmentObject Attachment
        {
            get { return _attachment; }
            set { _attachment = value; }
        }
        internal UInt32 FileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }

        internal bool Delivered
        {
            get { return _delivered; }
            set { _delivered = value; }
        }
        #endregion
    }
}
