using System;
using System.Collections.Generic;
using IXVEVO.Common.System;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Keeps the stack of status messages of the device; the message on top is the one shown.
    /// </summary>
    public class StatusTextProvider
    {
        private readonly List<MessageStateMapping> mMessages = new List<MessageStateMapping>();
        private readonly ThreadSafeEventHelper mTopMessageChangedHelper = new ThreadSafeEventHelper();

        /// <summary>Control helper of the UI the text is shown in.</summary>
        public IHPControlHelper ControlHelper { get; set; }

        /// <summary>true when the messages are shown as popups only, not as status text.</summary>
        public bool ShowPopupsOnly { get; set; }

        /// <summary>Raised when the message on top of the stack changed.</summary>
        public event EventHandler TopMessageChanged
        {
            add { this.mTopMessageChangedHelper.AddHandler(value); }
            remove { this.mTopMessageChangedHelper.RemoveHandler(value); }
        }

        /// <summary>Puts a status message on top of the stack.</summary>
        public void AddMessage(MessageStateMapping message)
        {
            lock (this.mMessages)
            {
                this.mMessages.Remove(message);
                this.mMessages.Add(message);
            }
            this.mTopMessageChangedHelper.Raise(this, EventArgs.Empty);
        }

        /// <summary>Takes a status message off the stack.</summary>
        public void RemoveMessage(MessageStateMapping message)
        {
            bool removed;
            lock (this.mMessages)
            {
                removed = this.mMessages.Remove(message);
            }
            if (removed)
            {
                this.mTopMessageChangedHelper.Raise(this, EventArgs.Empty);
            }
        }

        /// <summary>The message on top of the stack, null when there is none.</summary>
        protected MessageStateMapping TopMessage()
        {
            lock (this.mMessages)
            {
                return this.mMessages.Count == 0 ? null : this.mMessages[this.mMessages.Count - 1];
            }
        }
    }
}
