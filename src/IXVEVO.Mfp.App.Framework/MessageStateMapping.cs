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
        }

        /// <summary>Text lines of the message.</summary>
        public IList<string> Messages { get; private set; }
    }
}
