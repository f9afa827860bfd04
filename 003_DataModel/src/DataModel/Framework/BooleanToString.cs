using System;
using System.Globalization;
using System.Windows.Data;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public partial class BooleanToString : IValueConverter
    {
        private string _falseStringId;
        private string _trueStringId;

        /// <summary>
        /// String id shown for false.
        /// </summary>
        public string FalseStringId
        {
            get { return _falseStringId; }
            set { _falseStringId = value; }
        }

        /// <summary>
        /// String id shown for true.
        /// </summary>
        public string TrueStringId
        {
            get { return _trueStringId; }
            set { _trueStringId = value; }
        }

        /// <summary>
        /// Returns the localized string of TrueStringId or FalseStringId.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything other than a boxed true, including null or a string, shows the false
            // string.
            return LocalizedStrings.GetString((value is bool && (bool)value) ? _trueStringId : _falseStringId);
        }

        /// <summary>
        /// Returns true for the string of TrueStringId, false for the string of FalseStringId.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // True is tested first, so if both ids localize to the same text the result is true.
            if (Equals(value, LocalizedStrings.GetString(_trueStringId)))
            {
                return true;
            }
            // Text matching neither string leaves the source unchanged.
            return Equals(value, LocalizedStrings.GetString(_falseStringId)) ? (object)false : Binding.DoNothing;
        }
    }
}
