namespace IXVEVO.Common.Types.DataDictionary
{
    using global::System;
    using global::System.Xml.Serialization;

    /// <summary>
    /// Data dictionary value "enabled" / "disabled". The value is the token written in the settings XML
    /// (<c>&lt;dd:EnableDisable&gt;enabled&lt;/dd:EnableDisable&gt;</c>); the constants can be used in attributes
    /// and convert to an instance where an <see cref="EnableDisable"/> is expected.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class EnableDisable : IEquatable<EnableDisable>
    {
        #region Constants

        /// <summary>Token of the enabled state.</summary>
        public const string Enable = "enabled";

        /// <summary>Token of the disabled state.</summary>
        public const string Disable = "disabled";

        /// <summary>The disabled state.</summary>
        public static readonly EnableDisable DISABLE = new EnableDisable(Disable);

        #endregion

        #region Constructors

        /// <summary>Creates an empty value (for the XML serializer).</summary>
        public EnableDisable()
        {
        }

        /// <summary>Creates the value holding the given token.</summary>
        /// <param name="value">"enabled" or "disabled".</param>
        public EnableDisable(string value)
        {
            Value = value;
        }

        #endregion

        #region Properties

        /// <summary>Gets or sets the token ("enabled" or "disabled").</summary>
        [XmlText]
        public string Value { get; set; }

        #endregion

        #region Operators and equality

        /// <summary>Converts a token (e.g. <see cref="Enable"/>) to a value.</summary>
        public static implicit operator EnableDisable(string value)
        {
            return new EnableDisable(value);
        }

        /// <summary>Two values are equal when they hold the same token.</summary>
        public static bool operator ==(EnableDisable left, EnableDisable right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        /// <summary>Two values differ when they hold different tokens.</summary>
        public static bool operator !=(EnableDisable left, EnableDisable right)
        {
            return !(left == right);
        }

        /// <inheritdoc/>
        public bool Equals(EnableDisable other)
        {
            return !ReferenceEquals(other, null) && string.Equals(Value, other.Value, StringComparison.Ordinal);
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            return Equals(obj as EnableDisable);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return Value == null ? 0 : Value.GetHashCode();
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return Value;
        }

        #endregion
    }
}
