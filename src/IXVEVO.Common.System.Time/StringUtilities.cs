using global::System;
using global::System.Globalization;

namespace IXVEVO.Common.System.Time
{
    /// <summary>
    /// Conversions between a time of day and the text the user enters or sees, in the current culture.
    /// </summary>
    public static class StringUtilities
    {
        /// <summary>
        /// Parses a time of day ("13:30", "1:30 PM"); false (and a zero time) when the text is no time.
        /// </summary>
        public static bool TryParseTimeSpan(string text, out TimeSpan time)
        {
            DateTime parsed;
            if (!string.IsNullOrEmpty(text) && DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out parsed) && parsed.Date == DateTime.MinValue.Date)
            {
                time = parsed.TimeOfDay;
                return true;
            }
            time = TimeSpan.Zero;
            return false;
        }

        /// <summary>
        /// Formats a time of day with a date/time <paramref name="format"/> (e.g. the culture's short time pattern).
        /// </summary>
        public static string ToString(TimeSpan time, string format)
        {
            return DateTime.MinValue.Add(time).ToString(format, CultureInfo.CurrentCulture);
        }
    }
}
