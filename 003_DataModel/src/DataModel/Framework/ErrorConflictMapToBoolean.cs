using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    [ValueConversion(typeof(Dictionary<string, ValidationError>), typeof(string))]
    public partial class ErrorConflictMapToBoolean : IValueConverter
    {
        #region Private Fields
        private List<string> _controlsToIntersect;
        #endregion

        /// <summary>
        /// True when the error conflict map holds a conflict of one of the controls named (comma separated) by
        /// the parameter, or any conflict when no parameter is given.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Dictionary<string, ValidationError> map = value as Dictionary<string, ValidationError>;
            // Null or a value of another type gives false.
            if (map == null)
            {
                return false;
            }
            string controls = parameter as string;
            if (string.IsNullOrEmpty(controls))
            {
                // With no control list, any error at all counts.
                return map.Count > 0;
            }
            // Names are trimmed before lookup: "Host, Port" checks Host and Port. The list is
            // rebuilt on every call.
            _controlsToIntersect = new List<string>(controls.Split(','));
            foreach (string control in _controlsToIntersect)
            {
                if (map.ContainsKey(control.Trim()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The map is not rebuilt from a boolean: the source is left unchanged.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
