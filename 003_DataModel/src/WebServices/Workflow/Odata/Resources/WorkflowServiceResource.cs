using System;
using IXVEVO.Mfp.App.Web.Services.Workflow.Data;
using IXVEVO.Platform.Framework;
using IXVEVO.Mfp.App.Services.Oxp.Configuration;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;
using IXVEVO.Mfp.ReportHelper;
using IXVEVO.Mfp.Vertical.ESendExtKm;
using IXVEVO.Mfp.Vertical.ESendExtKm.OxpService;
using IXVEVO.Mfp.App.Web.Services.Workflow.Common;
using System.Net.NetworkInformation;
using IXVEVO.Mfp.ApplicationServices.PersonalizationServicesAPI;
using System.Management;
using IXVEVO.Dss.Privileged.ManagementDataAccess.ManagementObjectTypes;
using IXVEVO.Dss.Privileged.ActionMeSettingValueService;
using Management;
using IXVEVO.Mfp.App.Services.AppLaunch;
using Microsoft.Win32;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.Framework.Odata.Resource;
using IXVEVO.Dss.Privileged.DiskEncryptionConfigurationNameSpace;
using System.Security.Cryptography;

namespace IXVEVO.Mfp.App.Web.Services.Workflow.Resources
{
    public class WorkflowServiceResource : ResourceBase
    {
        private const string uri = "urn:hp:imaging:con:service:WorkflowService";
        public static new string Uri { get { return String.Format("urn:hp:imaging:con:service:WorkflowService"); } }
    }
}
