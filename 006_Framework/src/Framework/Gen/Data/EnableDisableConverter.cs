namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System;
    using System.Globalization;
    using IXVEVO.Common.Types.DataDictionary;

    /// <summary>
    /// Maps <see cref="EnableDisable"/> to and from its XML token (used by the <c>...AsString</c> settings properties).
    /// </summary>
    public static class EnableDisableConverter {

        /// <summary>Gets the XML token of a value.</summary>
        /// <param name="value">The value; <c>null</c> when it is not set.</param>
        /// <returns>"enabled" or "disabled"; <c>null</c> (no element) when the value is not set.</returns>
        public static string ToString(EnableDisable value)
        {
            return value == null ? null : value.Value;
        }

        /// <summary>Gets the value of an XML token.</summary>
        /// <param name="value">"enabled" or "disabled".</param>
        /// <returns>The value holding the token.</returns>
        /// <exception cref="ArgumentException">The token is neither "enabled" nor "disabled".</exception>
        public static EnableDisable FromString(string value)
        {
            if (value != EnableDisable.Enable && value != EnableDisable.Disable)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                    "'{0}' is not a token of EnableDisable.", value), "value");
            }
            return new EnableDisable(value);
        }
    }
}
