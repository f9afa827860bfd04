/*
 * Resource type for the workflow service as a whole. Its Uri hides the base class's Uri and
 * returns the service urn, which the private constant repeats.
 */
using System;
using IXVEVO.Mfp.App.Web.Services.Workflow.Data;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Management;
using Microsoft.Win32;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Dss.App.Types;
using System.Security.Cryptography;

namespace IXVEVO.Mfp.App.Web.Services.Workflow.Resources
{
    public class WorkflowServiceResource : ResourceBase
    {
        private const string uri = "urn:hp:imaging:con:service:WorkflowService";
        /// <summary>
        /// String.Format has no placeholders here, so the text comes back exactly as written.
        /// </summary>
        public static new string Uri { get { return String.Format("urn:hp:imaging:con:service:WorkflowService"); } }
    }
}
