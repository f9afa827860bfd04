using System.Collections.Generic;
using System.Windows.Data;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts DSFileType enum to bool
    /// </summary>
    public partial class FileTypeToEnableDisable : IValueConverter
    {
        private bool _disableWhenFalse = false;
        public bool DisableOnFalse
        {
            get { return _disableWhenFalse; }
            set { _disableWhenFalse = value; }
        }

        List<DSFileType> _enableStates;

        /// <summary>
        /// Enabled state for a file type: see <see cref="ConverterParameterHelper"/>; the parameter names the matching values.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Values that aren't DSFileType always count as no match, whatever the parameter.
            return ConverterParameterHelper.Result(value is DSFileType && EnableStates(parameter).Contains((DSFileType)value), _disableWhenFalse);
        }

        /// <summary>
        /// The file type named by the parameter when the enabled state stands for a match.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ConverterParameterHelper.ConvertBack(value is bool && (bool)value, _disableWhenFalse, targetType, parameter);
        }

        /// <summary>
        /// The file types named by the parameter, kept in _enableStates.
        /// </summary>
        private List<DSFileType> EnableStates(object parameter)
        {
            // Rebuilt on every call from all DSFileType values, so the field only reflects the
            // last parameter. A list returned earlier is a different object and stays as it was.
            _enableStates = new List<DSFileType>();
            foreach (DSFileType fileType in System.Enum.GetValues(typeof(DSFileType)))
            {
                // Each enum value is tested against the parameter separately.
                if (ConverterParameterHelper.Matches(fileType, parameter))
                {
                    _enableStates.Add(fileType);
                }
            }
            return _enableStates;
        }

    }
}
