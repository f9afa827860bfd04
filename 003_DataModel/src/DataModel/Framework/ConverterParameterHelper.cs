using System;
using System.Windows;
using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Shared rule of the Configuration Utility's enum converters: the converter parameter names the enum value(s)
    /// (separated by ',' or '|') the converter matches; a flag ("CollapsedOnFalse", "DisableOnFalse") chooses whether a
    /// match shows/enables (flag set) or collapses/disables (flag clear) the control.
    /// </summary>
    public static class ConverterParameterHelper
    {
        /// <summary>
        /// True when <paramref name="value"/> is one of the values named by <paramref name="parameter"/>.
        /// </summary>
        public static bool Matches(object value, object parameter)
        {
            if (value == null || parameter == null)
            {
                return false;
            }
            foreach (string name in parameter.ToString().Split(',', '|'))
            {
                if (string.Equals(name.Trim(), value.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The result of a converter: the match when <paramref name="flag"/> is set, its opposite otherwise.
        /// </summary>
        public static bool Result(bool matches, bool flag)
        {
            return flag ? matches : !matches;
        }

        /// <summary>
        /// Visible for a true result, collapsed otherwise.
        /// </summary>
        public static Visibility ToVisibility(bool result)
        {
            return result ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Converts a result back: when it stands for a match, the first enum value named by the parameter;
        /// otherwise no single value is meant and the source is left unchanged.
        /// </summary>
        public static object ConvertBack(bool result, bool flag, Type targetType, object parameter)
        {
            if (result != flag || parameter == null || targetType == null || !targetType.IsEnum)
            {
                return Binding.DoNothing;
            }
            return Enum.Parse(targetType, parameter.ToString().Split(',', '|')[0].Trim(), true);
        }
    }
}
