using System;
using System.Windows.Data;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// MultiValue Converter used to convert the data in the Email Settings 
    /// "Content orientation" field to the correct value, i.e. sets the "Content
    /// Orientation" field to "Short Edge" if auto-orientation is active.
    /// </summary>
    internal partial class ContentOrientation_AutoOrientationMultiValueConverter : IMultiValueConverter
    {
        private IScanSettings _dataSource;

        /// <summary>
        /// The content orientation (first value), or <see cref="ImageEdgeBinding.ShortEdge"/> while the auto-orientation
        /// (second value, a bool or <see cref="OnOff"/>) is active.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Auto-orientation is on for a boxed true or OnOff.On; a missing second value means
            // off. Example: {x, OnOff.On} gives ShortEdge whatever x is.
            bool autoOrientation = values.Length > 1 && (Equals(values[1], true) || Equals(values[1], OnOff.On));
            return autoOrientation ? ImageEdgeBinding.ShortEdge : (values.Length > 0 ? values[0] : null);
        }

        /// <summary>
        /// The chosen content orientation goes back to the first source; the auto-orientation is left unchanged.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // DoNothing keeps the auto-orientation source from being written.
            return new object[] { value, Binding.DoNothing };
        }
    }
}
