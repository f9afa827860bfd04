using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource.Container;
using IXVEVO.Mfp.App.Web.Services.Workflow.Data;
using IXVEVO.Mfp.App.Services.Oxp.Configuration;
using IXVEVO.Mfp.Vertical.ESendExtKm;
using IXVEVO.Mfp.App.Common.Configuration;
using IXVEVO.Mfp.App.Services.Oxp;
using IXVEVO.Mfp.App.Web.Services.Framework.Messages;
using IXVEVO.Platform.Framework;
using System.ServiceModel;
using IXVEVO.Mfp.Types;
using Instrumentation.Messages;
using IXVEVO.Mfp.App.Web.Services.Framework.Odata.Resource;

namespace IXVEVO.Mfp.App.Web.Services.Workflow.Resources
{
    public class WorkflowsResource : ResourceBase
    {
        private static string uri = Uri;
        public static new string Uri { get { return String.Format("urn:hp:imaging:con:service:workflow:workflows"); } }
    }
}
