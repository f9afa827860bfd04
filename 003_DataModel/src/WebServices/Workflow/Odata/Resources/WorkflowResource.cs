/*
 * Resource type for a single workflow in the workflows list, addressed by its urn and picked out
 * by the UUID selector.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Mfp.App.Web.Services.Workflow.Data;
using IXVEVO.Mfp.App.Services.Oxp.Configuration;
using IXVEVO.Mfp.App.Services.Oxp;
using IXVEVO.Mfp.App.Web.Services.Framework.Messages;
using System.Net.NetworkInformation;
using System.Management;

namespace IXVEVO.Mfp.App.Web.Services.Workflow.Resources
{
    public partial class WorkflowResource : ResourceBase, IListItemResource
    {
        private const string uri = "urn:hp:imaging:con:service:workflow:workflows:workflow";
        public static new string Uri { get { return String.Format("urn:hp:imaging:con:service:workflow:workflows:workflow"); } }
        /// <summary>
        /// Names the key for one list item, matching WorkflowData's UUID element.
        /// </summary>
        public const string Selector = "UUID";

        /// <summary>
        /// Each resource instance gets its own error collection.
        /// </summary>
        AggregatedConstraintsErrors aggregatedConstraintsErrors = new AggregatedConstraintsErrors();
    }
}
