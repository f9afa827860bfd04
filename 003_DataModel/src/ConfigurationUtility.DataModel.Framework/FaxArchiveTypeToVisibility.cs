using System.Windows;
using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts FaxArchiveType, an MFP App/vertical type, to a System.Windows.Visibility enum
    /// </summary>
    [ValueConversion( typeof( IXVEVO.Common.Types.Internal.FaxArchiveType ), typeof( Visibility ) )]
    public partial class FaxArchiveTypeToVisibility : IValueConverter
    {
        /// <summary>
        /// Starts false. It is passed to ConverterParameterHelper in both directions.
        /// </summary>
        private bool _collapsedOnFalse = false;
        public bool CollapsedOnFalse
        {
            get { return _collapsedOnFalse; }
            set { _collapsedOnFalse = value; }
        }

        /// <summary>
        /// Visibility of a fax archive type: see <see cref="ConverterParameterHelper"/>; the parameter names the matching values.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Value and parameter go to ConverterParameterHelper unchecked.
            return ConverterParameterHelper.ToVisibility(ConverterParameterHelper.Result(ConverterParameterHelper.Matches(value, parameter), _collapsedOnFalse));
        }

        /// <summary>
        /// The fax archive type named by the parameter when the visibility stands for a match.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only Visibility.Visible counts as true. Hidden, Collapsed and non-Visibility values
            // are treated alike.
            return ConverterParameterHelper.ConvertBack(value is Visibility && (Visibility)value == Visibility.Visible, _collapsedOnFalse, targetType, parameter);
        }

    }
}
