using System.Collections.Generic;

namespace IXVEVO.Mfp.Pml.Application.Status
{
    /// <summary>
    /// Process-wide table that maps the text of a device status message to the image id
    /// the control panel shows for it.
    /// </summary>
    public class TextMapping
    {
        private static readonly TextMapping sInstance = new TextMapping();
        private readonly Dictionary<string, string> mImageIds = new Dictionary<string, string>();

        /// <summary>The process-wide table.</summary>
        public static TextMapping Instance
        {
            get { return sInstance; }
        }

        /// <summary>
        /// Maps the text of a status message to the image id shown for it.
        /// </summary>
        public void SetTextMapping(string message, string imageId)
        {
            lock (this.mImageIds)
            {
                this.mImageIds[message] = imageId;
            }
        }

        /// <summary>
        /// Compares the messages with the table; gives the image id of the first message found in it.
        /// </summary>
        /// <param name="messages">Text lines of a status message.</param>
        /// <param name="imageId">Image id of the first line found, empty when none is found.</param>
        /// <returns>true when a line was found in the table.</returns>
        public bool CompareAndSetTextMapping(IList<string> messages, out string imageId)
        {
            imageId = string.Empty;
            lock (this.mImageIds)
            {
                foreach (string message in messages)
                {
                    if (message != null && this.mImageIds.TryGetValue(message, out imageId))
                    {
                        return true;
                    }
                }
            }
            imageId = string.Empty;
            return false;
        }
    }
}
