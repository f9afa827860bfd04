using System.Windows;
using System.Windows.Data;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    [ValueConversion(typeof(MergedFaxSendMethod), typeof(Visibility))]
    public partial class DualMergedFaxSendMethodToVisibility : IValueConverter
    {
        #region Public Members

        /// <summary>
        /// False unless it is set. It is passed with every match to ConverterParameterHelper, which
        /// decides what the flag does.
        /// </summary>
        public bool CollapsedOnFalse
        {
            get { return _collapsedOnFalse; }
            set { _collapsedOnFalse = value; }
        }

        #endregion

        #region Private Members

        private bool _collapsedOnFalse;
        private IXVEVO.Mfp.Pja.Jobs.SendFax.SendFaxJobServiceConfiguration _serviceFaxConfiguration;

        #endregion

        /// <summary>
        /// Visibility of a merged fax send method: see <see cref="ConverterParameterHelper"/>; the parameter names the matching values.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is first matched against the parameter. That result is then combined with
            // CollapsedOnFalse and only afterwards turned into a Visibility.
            return ConverterParameterHelper.ToVisibility(ConverterParameterHelper.Result(ConverterParameterHelper.Matches(value, parameter), _collapsedOnFalse));
        }

        /// <summary>
        /// The merged fax send method named by the parameter when the visibility stands for a match.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only Visibility.Visible counts as a match. Hidden, Collapsed or a value that is not
            // a Visibility count as no match.
            return ConverterParameterHelper.ConvertBack(value is Visibility && (Visibility)value == Visibility.Visible, _collapsedOnFalse, targetType, parameter);
        }
    }
}
