/*
 * Gathers the service host's fixed settings: file names, SQL Server connection templates and probe
 * queries, registry keys and state values. It also holds static state shared across the process:
 * the components to remove, the database command helper, restart and stop flags, and the wait
 * handle for component manager shutdown. IExecuteDBCommand describes how database commands are
 * run, returning their rows as an ArrayList.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.Threading;
using System.ServiceProcess;
using System.Data.SqlClient;
using IXVEVO.Common.Types;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.DeviceManagement;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using Data=IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;
using AsyncExec = IXVEVO.Mfp.App.Web.Services.Framework.Async;
using IXVEVO.Dss.App.Service.Framework;
using IXVEVO.Common.System;
using System.Xml.Serialization;    

using IXVEVO.Common.System.Security;
using System.Net.Sockets;
using IXVEVO.Common.System.Data;
using IXVEVO.Common.System.ExceptionHandling;

using System.Management;


using IXVEVO.Dss.App.LicenseManagement;
#endregion

namespace IXVEVO.Dss.App.Service.Framework
{
    public class ServiceHelper
    {
        private const string configurationFileName = "IXVEVO.Dss.App.Service.Config.xml";
        /// <summary>
        /// 1433 is SQL Server's standard TCP port.
        /// </summary>
        private const string defaultSqlServerTcpPort = "1433";
        private const string defaultDssSqlServerTcpPort = "5213";

        private const string serviceExceptionDumpFileName = "IXVEVO.Dss.App.Service.CrashDump.log";
        private const string TEMP_ADDRESS_BOOK_DIR = "TempAddressBook";
        private const string TEMP_ADDRESS_BOOK_FILENAME = "AddressBook_Backup_7235DF25-6336-4582-89C9-CD200BEF9FE3.csv";
        /// <summary>
        /// Same name as TEMP_ADDRESS_BOOK_FILENAME with _MERGE before the extension, so the merge
        /// copy sits beside the backup.
        /// </summary>
        private const string TEMP_ADDRESS_BOOK_FILENAME_MERGE = "AddressBook_Backup_7235DF25-6336-4582-89C9-CD200BEF9FE3_MERGE.csv";
        private const string RESTORE_ADDRESS_BOOK_DIR = "AddressBook";

        #region database States
        private const string databaseUpTry1 = "select @@servername";
        /// <summary>
        /// The % signs are LIKE wildcards, so the query matches any database name that contains the
        /// text between them.
        /// </summary>
        private const string databaseUpTry2 = "select state_desc from sys.databases where name like '%DATABASENAME%'";
        #endregion
        #region defaultConnectionStringOld, defaultConnectionStringNew

        /// <summary>
        /// {0} is a string.Format slot for the database name; lpc: asks the SQL client for shared
        /// memory, which reaches only a local server.
        /// </summary>
        private const string defaultConnectionStringOld =
            "Server=lpc:(local)\\hpdss;" +
            "Integrated Security=true;" +
            "Database={0}";

        private const string sqlInstanceName = "HPDSS2008";
        private const string defaultConnectionStringNew =
            "Server=lpc:(local)\\hpdss2008;" +
            "Integrated Security=true;" +
            "Database={0}";

        #endregion

        public const string dssServiceRegistrySubKey = "SOFTWARE\\MellaDor\\IXVEVO Digital Sending Software";

        public const string forcekeyprotectionSubKey = "SOFTWARE\\Policies\\Microsoft\\Cryptography";

        public const string dssServiceStateRegistryKey = "DssServiceStarted";
        /// <summary>
        /// Registry state values are strings, "1" for started and "0" for stopped, compared against
        /// dssServiceStateRegistryKey's value.
        /// </summary>
        public const string DSSSERVICE_STATE_STARTED = "1";
        public const string DSSSERVICE_STATE_STOPPED = "0";
        public const string dssServiceInstallDirRegistryKey = "PreviousInstallDir";
        internal static string fipsRegistryKey = null;

        /// <summary>
        /// A static mutable list shared by all callers in the process; it starts empty.
        /// </summary>
        public static List<string> ComponentsToRemove = new List<string>();
        static IExecuteDBCommand dBCommandHelper = null;
        /// <summary>
        /// An auto-property with its own storage, separate from the dBCommandHelper field above.
        /// </summary>
        internal static IExecuteDBCommand DBCommand
        {
            get;
            set;
        }
        static bool s_OnRestarting = false;
        static bool s_OnStopping = false;

        /// <summary>
        /// Null until created; as an AutoResetEvent, each Set releases a single waiting thread.
        /// </summary>
        static AutoResetEvent _componentManagerShutdownWait = null;
                
        internal enum ServiceHelperEventCode
        {
            NoError = 0,
        };
        internal interface IExecuteDBCommand
        {
            System.Collections.ArrayList ExecuteDBCommand(string sqlCommand);
            /// <summary>
            /// This overload also names the database to run against; the other leaves that choice
            /// to the implementation.
            /// </summary>
            System.Collections.ArrayList ExecuteDBCommand(string sqlCommand, SqlDatabase userDatabase);
        }
    }

}
