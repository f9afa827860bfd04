using System.Windows.Data;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts FaxMethod enum to bool
    /// </summary>
    [ValueConversion( typeof( IXVEVO.Common.Types.DataDictionary.FaxMethod ), typeof( bool ) )]
    public partial class FaxMethodToEnableDisable : IValueConverter
    {
        /// <summary>
        /// False unless set. It is passed to ConverterParameterHelper in both directions.
        /// </summary>
        private bool _disableOnFalse;
        public bool DisableOnFalse
        {
            get { return _disableOnFalse; }
            set { _disableOnFalse = value; }
        }

        /// <summary>
        /// Enabled state for a fax method: see <see cref="ConverterParameterHelper"/>; the parameter names the matching values.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ConverterParameterHelper.Result(ConverterParameterHelper.Matches(value, parameter), _disableOnFalse);
        }

        /// <summary>
        /// The fax method named by the parameter when the enabled state stands for a match.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a true bool counts as enabled. Null or any other value counts as false.
            return ConverterParameterHelper.ConvertBack(value is bool && (bool)value, _disableOnFalse, targetType, parameter);
        }

    }
}
