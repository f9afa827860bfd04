/*
 * A serializable holder for error log storage settings: a command timeout, a schema version and a
 * Database handle, plus a read-only Count.
 */
using System;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using IXVEVO.Common.System.Data;
using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.DssLogManager
{
    [Serializable]
    public class XmlErrorLogDatabasePersistor
    {
        const string configurationFileName = "IXVEVO.Common.System.DataModel.config.xml";
        static int commandTimeoutSeconds;
        static int SCHEMA_VERSION;
        /// <summary>
        /// The database handle is excluded from serialization, so a deserialized copy has no
        /// handle.
        /// </summary>
        [NonSerialized]
        readonly Database database;
        public int Count { get; }

        static object writeLock;
        static object boolLock;
    }
}
