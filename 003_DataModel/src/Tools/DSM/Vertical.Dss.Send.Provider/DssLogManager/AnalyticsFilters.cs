/*
 * Declares static state for filtering device job log entries, along with the string names of the
 * filters.
 */
using System;
using System.Collections.Generic;

namespace IXVEVO.Dss.App.DssLogManager
{
    public static class AnalyticsFilters
    {
        /// <summary>
        /// Both flags start false, just as the DateTime fields below start at DateTime.MinValue
        /// until something assigns them.
        /// </summary>
        private static bool lastWeekStartDayEvaluated;
        private static bool thisWeekStartDayEvaluated;
        private static DateTime ThisWeekStartDay;
        private static DateTime LastWeekStartDay;
        /// <summary>
        /// Maps a filter name to a function that takes log entries and an object[] of arguments and
        /// returns the entries kept; it stays null until assigned, and indexing it with a name that
        /// is not present throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<string, Func<IEnumerable<DssDeviceJobLogEntry>, object[], IEnumerable<DssDeviceJobLogEntry>>> filterMap;
    }

    /// <summary>
    /// Each constant's value is spelled exactly like its identifier, so a key such as
    /// "SizeIsBetween" matches the member name.
    /// </summary>
    public class FilterNames
    {
        public const string PageCountIsEqualTo = "PageCountIsEqualTo";
        public const string PageCountIsLessThan = "PageCountIsLessThan";
        public const string PageCountIsLessThanOrEqualTo = "PageCountIsLessThanOrEqualTo";
        public const string PageCountIsGreaterThan = "PageCountIsGreaterThan";
        public const string PageCountIsGreaterThanOrEqualTo = "PageCountIsGreaterThanOrEqualTo";
        public const string PageCountIsBetween = "PageCountIsBetween";
        public const string JobTypeIsAnyOf = "JobTypeIsAnyOf";
        public const string JobStatusIsAnyOf = "JobStatusIsAnyOf";
        public const string SizeIsBetween = "SizeIsBetween";
        public const string SizeIsAnyOf = "SizeIsAnyOf";
        public const string SizeIsMoreThan = "SizeIsMoreThan";
        public const string TimeIsBetween = "TimeIsBetween";
        public const string DateTimeIsBetween = "DateTimeIsBetween";
        public const string UserIsAnyOf = "UserIsAnyOf";
        public const string DeviceIsAnyOf = "DeviceIsAnyOf";
        public const string DssInstanceIDIsAnyOf = "DssInstanceIDIsAnyOf";
        public const string ProcessedByAnyOf = "ProcessedByAnyOf";
        public const string ColorCodeIsAnyOf = "ColorCodeIsAnyOf";
    }
}
