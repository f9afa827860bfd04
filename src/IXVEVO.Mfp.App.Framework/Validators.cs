using System;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Checks of the values given to control properties.
    /// </summary>
    public static class Validators
    {
        /// <summary>
        /// Throws when <paramref name="value"/> is outside <paramref name="minimum"/>..<paramref name="maximum"/>.
        /// </summary>
        /// <param name="message">Message of the exception.</param>
        public static void RangeValidator(string message, int value, int minimum, int maximum)
        {
            if (value < minimum || value > maximum)
            {
                throw new ArgumentOutOfRangeException("value", value, message);
            }
        }

        /// <summary>
        /// Throws when <paramref name="value"/> is an enumeration value its enumeration does not define.
        /// </summary>
        public static void PropertyValueValidator(object value)
        {
            if (value is Enum && !Enum.IsDefined(value.GetType(), value))
            {
                throw new ArgumentOutOfRangeException("value", value, "Undefined " + value.GetType().Name + " value");
            }
        }
    }
}
