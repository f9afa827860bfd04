/*
 * Event data for a wait notice: a message, whether to show cancel and progress, whether progress
 * is indeterminate, and a timeout. Only Timeout has a public setter, so a handler can change it
 * while the other four stay read-only to consumers.
 */
namespace IXVEVO.Dss.App.Types
{
    using System;

    public class PleaseWaitEventArgs : EventArgs
    {

        #region Member variables

        private string mMessage;

        private bool mShowCancel;
        private bool mShowProgress;
        private bool mIsIndeterminate;
        private int mTimeout;
        #endregion

        #region Properties
        public string Message
        {
            get
            {
                return mMessage;
            }
        }
        public bool ShowCancel
        {
            get
            {
                return mShowCancel;
            }
        }
        public bool ShowProgress
        {
            get
            {
                return mShowProgress;
            }
        }
        public bool IsIndeterminate
        {
            get
            {
                return mIsIndeterminate;
            }
        }
        public int Timeout
        {
            get { return mTimeout; }
            set { mTimeout = value; }
        }
        #endregion
    }
}
