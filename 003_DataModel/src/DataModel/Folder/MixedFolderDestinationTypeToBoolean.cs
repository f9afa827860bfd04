using System.Windows.Data;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Folder
{
    /// <summary>
    /// Converts the <see cref="MixedFolderDestinationType"/> of a folder destination to whether the radio button of the
    /// destination type named by the converter parameter is checked; a checked button gives that type back.
    /// </summary>
    [ValueConversion(typeof(MixedFolderDestinationType), typeof(bool))]
    public class MixedFolderDestinationTypeToBoolean : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ConverterParameterHelper.Matches(value, parameter);
        }

        /// <summary>
        /// A checked button gives the destination type named by the parameter; an unchecked one leaves the source unchanged.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ConverterParameterHelper.ConvertBack(value is bool && (bool)value, true, targetType, parameter);
        }
    }
}
