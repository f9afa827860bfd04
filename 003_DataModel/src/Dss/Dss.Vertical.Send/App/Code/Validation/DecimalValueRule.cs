/*
 * Validates text input as a decimal number within an inclusive range from Min to Max, parsed with
 * the given culture.
 */
using System.Globalization;
using System;
using System.Windows.Controls;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class DecimalValueRule : ValidationRule
    {
        /// <summary>
        /// Both default to zero, so until they are set only 0 is valid.
        /// </summary>
        private Decimal min;
        private Decimal max;

        public Decimal Min { get { return min; } set { min = value; } }
        public Decimal Max { get { return max; } set { max = value; } }

        /// <summary>
        /// Valid when the input is a number from Min to Max.
        /// </summary>
        public override ValidationResult Validate(Object value, CultureInfo cultureInfo)
        {
            Decimal number;
            if (value == null || !Decimal.TryParse(value.ToString(), NumberStyles.Number, cultureInfo, out number))
            {
                return new ValidationResult(false, "Please enter a number.");
            }
            // The bounds are inclusive: with Min 1 and Max 10, "10" passes and "12" gets the range
            // message.
            if (number < min || number > max)
            {
                return new ValidationResult(false, String.Format(cultureInfo, "Please enter a number from {0} to {1}.", min, max));
            }
            return ValidationResult.ValidResult;
        }

    }
}
