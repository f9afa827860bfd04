using System.Windows;
using System.Windows.Data;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Sets visibility based on current state of merged fax item
    /// </summary>
    [ValueConversion(typeof(MergedFaxSendMethod), typeof(Visibility))]
    public partial class MergedFaxSendMethodToVisibility : IValueConverter
    {
        #region Public Members

        /// <summary>
        /// Default behavior is to collapse the property on true, showing on false - turn this flag
        /// on to reverse the behavior of the converter.
        /// </summary>
        public bool CollapsedOnFalse
        {
            get { return _collapsedOnFalse; }
            set { _collapsedOnFalse = value; }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// False unless it is set. It is passed with every match to
        /// ConverterParameterHelper.Result.
        /// </summary>
        private bool _collapsedOnFalse;

        #endregion

        /// <summary>
        /// Visibility of a merged fax send method: see <see cref="ConverterParameterHelper"/>; the parameter names the matching values.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is matched against the parameter, that result is combined with
            // CollapsedOnFalse, and only then is it turned into a Visibility.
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
