using System.Windows;
using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts FaxArchiveDestination, an MFP App/vertical type, to a System.Windows.Visibility enum
    /// </summary>
    [ValueConversion( typeof( IXVEVO.Common.Types.Internal.FaxArchiveDestination ), typeof( Visibility ) )]
    public partial class FaxArchiveDestinationToVisibility : IValueConverter
    {
        /// <summary>
        /// False unless set. It is passed to ConverterParameterHelper for both directions.
        /// </summary>
        private bool _collapsedOnFalse;
        public bool CollapsedOnFalse
        {
            get { return _collapsedOnFalse; }
            set { _collapsedOnFalse = value; }
        }

        /// <summary>
        /// Visibility of a fax archive destination: see <see cref="ConverterParameterHelper"/>; the parameter names the matching values.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter is handed over as given; no type check on the value happens here.
            return ConverterParameterHelper.ToVisibility(ConverterParameterHelper.Result(ConverterParameterHelper.Matches(value, parameter), _collapsedOnFalse));
        }

        /// <summary>
        /// The fax archive destination named by the parameter when the visibility stands for a match.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only Visibility.Visible counts as true. Hidden, Collapsed and any non-Visibility
            // value all count as false.
            return ConverterParameterHelper.ConvertBack(value is Visibility && (Visibility)value == Visibility.Visible, _collapsedOnFalse, targetType, parameter);
        }

    }
}
