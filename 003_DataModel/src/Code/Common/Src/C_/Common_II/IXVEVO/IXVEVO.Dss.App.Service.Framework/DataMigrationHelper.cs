using Microsoft.Win32;
using System.ServiceProcess;
using System.Data.SqlClient;
using IXVEVO.Common.Types;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Types.Logger;
using IXVEVO.Dss.App.DeviceManagement;
using IXVEVO.Dss.App.Common;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using IXVEVO.Dss.App.DeviceManagement.Communication.Configuration;
using IXVEVO.Dss.App.DeviceManagement.Communication.Security.Utility;
using IXVEVO.Dss.App.DeviceManagement.Communication.Security.Controller;
using IXVEVO.Dss.App.DeviceManagement.Communication.Security.Configuration;
using ApiInterface=IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Api;
using Data=IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;
using Addressing = IXVEVO.Mfp.App.Web.Services.Framework.Addressing;
using AsyncExec = IXVEVO.Mfp.App.Web.Services.Framework.Async;
using IXVEVO.Dss.App.Service.Framework;
using IXVEVO.Common.System;
using IXVEVO.Common.System.Xml;
using IXVEVO.Common.System.IO;
using System.Xml.Serialization;
using IXVEVO.Common.System.Canary;

using IXVEVO.Common.System.Security;
using System.Net.Sockets;
using IXVEVO.Common.System.Data;
using IXVEVO.Common.System.ExceptionHandling;
using IXVEVO.Common.System.Resource;
using IXVEVO.Common.Types.Resource;

using System.Management;

using IXVEVO.Common.System.Security.AES;

using IXVEVO.Dss.App.LicenseManagement;

namespace IXVEVO.Dss.App.Service.Framework
{
    public class DataMigrationHelper
    {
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

        public enum ErrorEventId
        {
            GeneralError = 0,
        }
    }
}
