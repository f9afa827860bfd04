/*
 * Keeps a process-wide flag recording whether certificates have been migrated, and an error event
 * id enumeration for migration logging.
 */
using Microsoft.Win32;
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

namespace IXVEVO.Dss.App.Service.Framework
{
    public class DataMigrationHelper
    {
        /// <summary>
        /// Static, so one value is shared by every caller in the process; it starts false and
        /// changes only through the CertificatesMigrated setter.
        /// </summary>
        static bool s_CertificatesMigrated = false;

        public static bool CertificatesMigrated
        {
            get
            {
                return (s_CertificatesMigrated);
            }
            set
            {
                s_CertificatesMigrated = value;
            }
        }

        /// <summary>
        /// GeneralError is its only member, with value 0.
        /// </summary>
        public enum ErrorEventId
        {
            GeneralError = 0,
        }
    }
}
