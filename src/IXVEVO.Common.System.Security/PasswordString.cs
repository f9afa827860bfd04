namespace IXVEVO.Common.System.Security
{
    /// <summary>
    /// A password held apart from ordinary strings (never shown by ToString); two instances are equal when they hold the same password.
    /// </summary>
    public sealed class PasswordString
    {
        private readonly string mValue;

        /// <summary>
        /// Creates a password holding <paramref name="value"/>.
        /// </summary>
        public PasswordString(string value)
        {
            mValue = value ?? string.Empty;
        }

        /// <summary>
        /// The clear text of the password, for sending it to a service.
        /// </summary>
        public string Value
        {
            get { return mValue; }
        }

        public override bool Equals(object obj)
        {
            PasswordString other = obj as PasswordString;
            return other != null && other.mValue == mValue;
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        public override string ToString()
        {
            return new string('*', mValue.Length);
        }
    }
}
