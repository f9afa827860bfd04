using System.Collections.Generic;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// A status message of the device as the control panel shows it: its text lines.
    /// </summary>
    public class MessageStateMapping
    {
        /// <summary>
        /// Creates the mapping.
        /// </summary>
        /// <param name="messages">Text lines of the message.</param>
        public MessageStateMapping(params string[] messages)
        {
            this.Messages = new List<string>(messages);
            this.MessagesDown = new List<string>();
            this.MessagesFocus = new List<string>();
        }

        /// <summary>Text lines of the message.</summary>
        public IList<string> Messages { get; private set; }

        /// <summary>Text lines the image of the pressed status indicator is looked up by.</summary>
        public IList<string> MessagesDown { get; private set; }

        /// <summary>Text lines the image of the focused status indicator is looked up by.</summary>
        public IList<string> MessagesFocus { get; private set; }
    }
}
