using System;
using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts from the <see cref="IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp.FeatureStatus">FeatureStatus</see>
    /// to a Boolean and back.  This converter is valuable in the addressing UI section,
    /// where we need to enable/disable Destination and Security tabs without losing the
    /// management of the selected feature status.
    /// </summary>
    public partial class DeviceEnabledServicesConverter : IValueConverter
    {
        /// <summary>
        /// Status of a feature (enabled / disabled)
        /// since the official FeatureStatus enum has extended to 
        /// FeatureStatusWithAuthentication. The converter uses this enum instead
        /// of the official one.
        /// </summary>
        [Serializable, System.Xml.Serialization.XmlType]
        public enum FeatureStatusWithAuthentication
        {
            /// <summary>
            /// Enabled
            /// </summary>
            enabled,
            /// <summary>
            /// Disabled
            /// </summary>
            disabled,
            /// <summary>
            /// Not Applicable
            /// </summary>
            notApplicable,
            /// <summary>
            /// Enabled With Authentication
            /// </summary>
            enabledWithAuthentication
        }

        /// <summary>
        /// True for enabled and enabledWithAuthentication, false for disabled and notApplicable.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return false;
            }
            FeatureStatusWithAuthentication status;
            // Parsing goes by name, so any enum with these member names converts, such as an
            // enabled FeatureStatus. The match is case-sensitive. Numeric text also parses: "3"
            // means enabledWithAuthentication. Unknown text gives false.
            if (!Enum.TryParse(value.ToString(), out status))
            {
                return false;
            }
            return status == FeatureStatusWithAuthentication.enabled || status == FeatureStatusWithAuthentication.enabledWithAuthentication;
        }

        /// <summary>
        /// True gives enabled, false gives disabled.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a boxed true gives enabled. enabledWithAuthentication is never produced, so a
            // round trip turns it into enabled.
            FeatureStatusWithAuthentication status = (value is bool && (bool)value) ? FeatureStatusWithAuthentication.enabled : FeatureStatusWithAuthentication.disabled;
            // An enum target must have a member named enabled or disabled, or Enum.Parse throws
            // ArgumentException.
            return (targetType != null && targetType.IsEnum) ? Enum.Parse(targetType, status.ToString()) : status;
        }
    }
}
