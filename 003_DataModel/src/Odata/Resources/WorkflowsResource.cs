/*
 * Resource type for the workflow service's workflows collection, identified by a urn.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Mfp.App.Web.Services.Workflow.Data;
using System.ServiceModel;

namespace IXVEVO.Mfp.App.Web.Services.Workflow.Resources
{
    public class WorkflowsResource : ResourceBase
    {
        /// <summary>
        /// Initialized from this class's own Uri, which hides the base one, so the field holds the
        /// workflows urn.
        /// </summary>
        private static string uri = Uri;
        public static new string Uri { get { return String.Format("urn:hp:imaging:con:service:workflow:workflows"); } }
    }
}
