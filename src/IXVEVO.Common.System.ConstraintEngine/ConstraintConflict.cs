namespace IXVEVO.Common.System.ConstraintEngine
{
    /// <summary>
    /// A conflict of the constraint engine shown to the user when a setting breaks a rule (for example a quick set
    /// without a name): its name, the message and the detail that says how to resolve it.
    /// </summary>
    public class ConstraintConflict
    {
        private readonly string mName;
        private readonly string mMessage;
        private readonly string mDetail;

        /// <summary>
        /// Creates the conflict <paramref name="name"/> with its localized message and detail.
        /// </summary>
        public ConstraintConflict(string name, string message, string detail)
        {
            mName = name;
            mMessage = message;
            mDetail = detail;
        }

        /// <summary>
        /// Name of the conflict.
        /// </summary>
        public string Name
        {
            get { return mName; }
        }

        /// <summary>
        /// Localized message of the conflict.
        /// </summary>
        public string Message
        {
            get { return mMessage; }
        }

        /// <summary>
        /// Localized detail of the conflict (how to resolve it).
        /// </summary>
        public string Detail
        {
            get { return mDetail; }
        }

        /// <summary>
        /// The message, as a validation error shows it.
        /// </summary>
        public override string ToString()
        {
            return mMessage;
        }
    }
}
