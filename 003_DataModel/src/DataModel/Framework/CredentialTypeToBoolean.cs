using System.Windows.Data;
using IXVEVO.Common.System.Security;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts the <see cref="CredentialTypes"/> of a credentials binding to whether the radio button of the credential
    /// type named by the converter parameter is checked; a checked button gives that credential type back.
    /// </summary>
    [ValueConversion(typeof(CredentialTypes), typeof(bool))]
    public class CredentialTypeToBoolean : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ConverterParameterHelper.Matches(value, parameter);
        }

        /// <summary>
        /// A checked button gives the credential type named by the parameter; an unchecked one leaves the source unchanged.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ConverterParameterHelper.ConvertBack(value is bool && (bool)value, true, targetType, parameter);
        }
    }
}
