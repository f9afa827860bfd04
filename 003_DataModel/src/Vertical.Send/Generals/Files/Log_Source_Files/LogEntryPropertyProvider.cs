/*
 * Provides one shared set of lookup tables for log entries. These are a logged-property table, a
 * type localization table, a flag for whether the tables were found and a map from strings to
 * EventRecord. The single instance is created lazily on first use of Instance.
 */
using System.Collections.Generic;
using IXVEVO.Common.System.Configuration;
using IXVEVO.Common.System.Components;

namespace IXVEVO.Dss.App.DssLogManager
{
    [UnmanagedComponent("LogEntryPropertyProvider", ComponentCreation.Singleton)]
    public class LogEntryPropertyProvider : ISingleton
    {
        public Dictionary<string, string> LoggedPropertiesTable
        {
            // Returns the dictionary itself and not a copy, so a caller that edits it changes the
            // table for every user of the singleton.
            get { return this.mLoggedProperties; }
        }
        Dictionary<string, string> mLoggedProperties;

        public Dictionary<string, string> TypeLocalizationTable
        {
            get { return this.mTypeLocalizationMap; }
        }
        Dictionary<string, string> mTypeLocalizationMap;

        public bool TablesFound
        {
            get { return this.mTablesFound; }
        }
        bool mTablesFound;

        Dictionary<string, EventRecord> mEventLogMap;

        public static LogEntryPropertyProvider Instance
        {
            get
            {
                // The outer check avoids taking the lock once the instance exists. The inner check
                // stops two threads that both saw null from each creating an instance.
                if (mInstance == null)
                {
                    lock (mSync)
                    {
                        if (mInstance == null)
                        {
                            mInstance = new LogEntryPropertyProvider();
                        }
                    }
                }
                return (mInstance);
            }
        }

        /// <summary>
        /// Volatile makes sure that a thread reading the field sees the reference published by the
        /// thread that created the instance.
        /// </summary>
        private static volatile LogEntryPropertyProvider mInstance;
        private static object mSync = new object();
    }
}
