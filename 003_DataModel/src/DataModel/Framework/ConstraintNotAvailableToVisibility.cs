using System.Windows.Data;
using System.Windows;
using IXVEVO.Common.System.ConstraintEngine;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts a <see cref="ConstraintEngine"/> instance to a
    /// <see cref="Visibility"/> if the <see cref="ConstraintEngine"/>
    /// supports the <see cref="ConstraintEngineFeatures.Availability"/>
    /// feature. Returns true if the <see cref="ConstraintEngine"/>
    /// does not support <see cref="ConstraintEngineFeatures.Availability"/>.
    /// </summary>
    [ValueConversion(typeof(ConstraintEngine), typeof(Visibility))]
    public partial class ConstraintNotAvailableToVisibility : IValueConverter
    {
        private bool _notAvailableReturnsCollapsed;

        /// <summary>
        /// Whether a setting the engine makes unavailable is collapsed (else hidden).
        /// </summary>
        public bool NotAvailableReturnsCollapsed
        {
            get { return _notAvailableReturnsCollapsed; }
            set { _notAvailableReturnsCollapsed = value; }
        }

        /// <summary>
        /// Visible without an engine or when the engine does not decide availability; otherwise collapsed or hidden.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null or a value of another type is shown as Visible.
            ConstraintEngine engine = value as ConstraintEngine;
            if (engine == null || !engine.Supports(ConstraintEngineFeatures.Availability))
            {
                return Visibility.Visible;
            }
            // Once availability is supported the result is never Visible. Collapsed frees the
            // layout space; Hidden keeps it.
            return _notAvailableReturnsCollapsed ? Visibility.Collapsed : Visibility.Hidden;
        }

        /// <summary>
        /// A visibility gives no engine back: the source is left unchanged.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }

    }
}
