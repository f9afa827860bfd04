using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts ProcessingLocation enum to bool
    /// </summary>
    [ValueConversion( typeof( IXVEVO.Common.Types.DataDictionary.ProcessingLocation ), typeof( bool ) )]
    public partial class ProcessingLocationToEnableDisable : IValueConverter
    {
        /// <summary>
        /// False unless set. It is passed to ConverterParameterHelper in both directions.
        /// </summary>
        private bool _disableWhenFalse = false;
        public bool DisableOnFalse
        {
            get { return _disableWhenFalse; }
            set { _disableWhenFalse = value; }
        }

        /// <summary>
        /// Enabled state for a processing location: see <see cref="ConverterParameterHelper"/>; the parameter names the matching values.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ConverterParameterHelper.Result(ConverterParameterHelper.Matches(value, parameter), _disableWhenFalse);
        }

        /// <summary>
        /// The processing location named by the parameter when the enabled state stands for a match.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a true bool counts as enabled. Null or any other value counts as false.
            return ConverterParameterHelper.ConvertBack(value is bool && (bool)value, _disableWhenFalse, targetType, parameter);
        }

    }
}
