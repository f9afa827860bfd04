namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Xml.Serialization;

    /// <summary>
    /// Maps the members of the settings enum <typeparamref name="T"/> to and from the XML tokens named by their
    /// <see cref="XmlEnumAttribute"/> (the member name where there is none). Each <c>XxxConverter</c> of this
    /// namespace derives from it, so <c>XxxConverter.ToString(value)</c> and <c>XxxConverter.FromString(token)</c>
    /// serve the <c>...AsString</c> properties of the settings classes.
    /// </summary>
    /// <typeparam name="T">The enum type.</typeparam>
    public abstract class XmlEnumConverter<T> where T : struct {

        private static readonly Dictionary<T, string> tokens = new Dictionary<T, string>();

        private static readonly Dictionary<string, T> values = new Dictionary<string, T>(StringComparer.Ordinal);

        static XmlEnumConverter()
        {
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                XmlEnumAttribute xmlEnum = (XmlEnumAttribute)Attribute.GetCustomAttribute(field, typeof(XmlEnumAttribute));
                string token = (xmlEnum != null && xmlEnum.Name != null) ? xmlEnum.Name : field.Name;
                T value = (T)field.GetValue(null);
                tokens[value] = token;
                values[token] = value;
            }
        }

        /// <summary>Only the derived converters are types of their own.</summary>
        protected XmlEnumConverter()
        {
        }

        /// <summary>Gets the XML token of a value.</summary>
        /// <param name="value">A member of <typeparamref name="T"/>.</param>
        /// <returns>The token written in the XML.</returns>
        /// <exception cref="ArgumentOutOfRangeException">The value is not a member of <typeparamref name="T"/>.</exception>
        public static string ToString(T value)
        {
            string token;
            if (!tokens.TryGetValue(value, out token))
            {
                throw new ArgumentOutOfRangeException("value", value, string.Format(CultureInfo.InvariantCulture,
                    "{0} is not a value of {1}.", value, typeof(T).Name));
            }
            return token;
        }

        /// <summary>Gets the value of an XML token.</summary>
        /// <param name="value">The token read from the XML.</param>
        /// <returns>The member of <typeparamref name="T"/> it names.</returns>
        /// <exception cref="ArgumentException">The token names no member of <typeparamref name="T"/>.</exception>
        public static T FromString(string value)
        {
            T result;
            if (value == null || !values.TryGetValue(value, out result))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                    "'{0}' is not a token of {1}.", value, typeof(T).Name), "value");
            }
            return result;
        }
    }
}
