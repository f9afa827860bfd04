using System.Windows.Data;
using IXVEVO.Common.System.ConstraintEngine;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts a <see cref="ConstraintEngine"/> to whether its control is enabled: false when the engine applies the
    /// disable constraint (<see cref="ConstraintEngineFeatures.Disable"/>), true without an engine or without that constraint.
    /// </summary>
    [ValueConversion(typeof(ConstraintEngine), typeof(bool))]
    public class ConstraintDisableToBoolean : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            ConstraintEngine engine = value as ConstraintEngine;
            return engine == null || !engine.Supports(ConstraintEngineFeatures.Disable);
        }

        /// <summary>
        /// An enabled state gives no engine back: the source is left unchanged.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
