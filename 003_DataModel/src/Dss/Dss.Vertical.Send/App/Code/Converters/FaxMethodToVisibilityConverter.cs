using System;
using System.Windows;
using System.Windows.Data;

using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Declares to WPF tools that this converter maps a FaxMethod value to a Visibility.
    /// </summary>
    [ValueConversion(typeof(FaxMethod), typeof(Visibility))]
    public class FaxMethodToVisibility: IValueConverter
    {
        private Boolean _collapsedOnFalse;

        public Boolean CollapsedOnFalse { get { return _collapsedOnFalse; } set { _collapsedOnFalse = value; } }

        /// <summary>
        /// Visibility of a fax method: see <see cref="ConverterParameterHelper"/>; the parameter names the matching values.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The helper matches the value against the names in the parameter, applies
            // CollapsedOnFalse to the result, and turns that into a Visibility.
            return ConverterParameterHelper.ToVisibility(ConverterParameterHelper.Result(ConverterParameterHelper.Matches(value, parameter), _collapsedOnFalse));
        }

        /// <summary>
        /// The fax method named by the parameter when the visibility stands for a match.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any value other than Visibility.Visible counts as no match. That includes null and
            // values that are not a Visibility at all.
            return ConverterParameterHelper.ConvertBack(value is Visibility && (Visibility)value == Visibility.Visible, _collapsedOnFalse, targetType, parameter);
        }

    }
}
