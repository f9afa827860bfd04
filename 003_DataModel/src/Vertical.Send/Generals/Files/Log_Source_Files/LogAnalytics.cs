/*
 * Keeps log analytics state in static members, so every caller in the process shares it. This
 * state is a database handle, a command timeout, the loaded job log entries and lists of filter
 * values such as job types, completion statuses, users, device groups, DSS instance IDs and
 * processing hosts.
 */
using System.Collections.Generic;
using System.ServiceModel.Web;

using IXVEVO.Common.System.Data;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.DssLogManager
{
    public class LogAnalytics
    {
        private static Database database;
        private static int commandTimeoutSeconds;

        /// <summary>
        /// Public and static, so any code can replace or change this list, and every reader sees
        /// the change.
        /// </summary>
        public static List<DssDeviceJobLogEntry> entries;

        private static LanguageProvider myLanguageProvider;
        private static string[] ozDevices;

        public static bool IsErrorLoadingContent { get; set; }

        /// <summary>
        /// These getter-only static properties can be assigned only in a static initializer or the
        /// static constructor. Callers can still change the contents of any list returned.
        /// </summary>
        public static List<string> ColorCodes { get; }
        public static List<string> JobTypes { get; }
        public static List<string> JobCompletionStatuses { get; }
        public static List<string> Users { get; }
        public static List<string> FutureSmartDevices { get; }
        public static List<string> LegacyDevices { get; }
        public static List<string> DssInstanceIDs { get; }
        public static List<string> ProcessedBy { get; }
    }
}
