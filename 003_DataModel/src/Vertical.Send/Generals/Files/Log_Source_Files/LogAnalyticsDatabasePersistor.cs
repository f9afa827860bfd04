/*
 * Holds the delivery details of one job for storage through a Database handle. Fax and e-mail
 * details are lists of four-string tuples and folder details are three-string tuples. The e-mail
 * sender, subject and SMTP server and port are kept as strings, together with delivered file names
 * with sizes, the completion state and the job type. Writes and flags share the static lock
 * objects.
 */
using System;
using System.Data;
using System.ServiceModel.Web;
using System.Collections.Generic;

using IXVEVO.Common.System.Data;
using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.DssLogManager
{
    public class LogAnalyticsDatabasePersistor
    {
        const string configurationFileName = "IXVEVO.Common.System.DataModel.config.xml";
        static int commandTimeoutSeconds;
        public bool TestHook = false;
        private readonly Database database;

        /// <summary>
        /// Each rule gets a Guid and an open IDbTransaction, so it runs inside a transaction that
        /// the caller owns.
        /// </summary>
        private Dictionary<string, Action<Guid, IDbTransaction>> m_Rules;

        public List<Tuple<string, string, string, string>> FaxDetails { get; internal set; }
        public List<Tuple<string, string, string, string>> EmailDetails { get; internal set; }
        public Dictionary<string, string> FieldValueMap { get; internal set; }
        public List<Tuple<string, string, string>> FolderDetails { get; internal set; }
        public string EmailSentFromID { get; internal set; }
        public string EmailSentFromDisplayName { get; internal set; }
        public string EmailSubject { get; internal set; }
        public string EmailSMTPServer { get; internal set; }
        public string EmailSMTPPort { get; internal set; }
        /// <summary>
        /// Sizes are uint, so they cannot be negative and cannot exceed 4,294,967,295 bytes.
        /// </summary>
        public Dictionary<string, uint> DeliveredFileNameAndSize { get; internal set; }
        public string CompletionState { get; internal set; }
        public string JobTypeString { get; internal set; }

        static object writeLock;
        static object boolLock;
    }
}
