using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts an integer setting to bool (a non-zero value is true) and back (true is 1, false is 0).
    /// </summary>
    public class IntToBooleanConverter : IValueConverter
    {
        /// <summary>
        /// True when the value is a non-zero number.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value != null && System.Convert.ToInt64(value, culture) != 0;
        }

        /// <summary>
        /// 1 for true, 0 for false, in the target type.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int number = value is bool && (bool)value ? 1 : 0;
            return targetType == null || targetType == typeof(object) ? number : System.Convert.ChangeType(number, targetType, culture);
        }
    }
}
