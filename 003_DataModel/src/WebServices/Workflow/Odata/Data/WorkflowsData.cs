/*
 * The Workflows element of the workflow service, holding a list of workflow entries.
 */
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using IXVEVO.Mfp.App.Services.Oxp.Configuration;
using System;

namespace IXVEVO.Mfp.App.Web.Services.Workflow.Data
{
    [Serializable]
    [XmlType("Workflows", Namespace = "http://www.hp.com/schemas/imaging/con/service/workflow/2009/02/11")]
    [XmlRoot("Workflows", Namespace = "http://www.hp.com/schemas/imaging/con/service/workflow/2009/02/11")]
    public class WorkflowsData
    {
        private WorkflowData[] workflowField;
        private bool workflowFieldChanged;
        private Collection<OxpWorkflowConfigRecord> workflows;

        /// <summary>
        /// Each array entry is written as its own Workflow element directly inside Workflows, with
        /// no extra wrapper element between them.
        /// </summary>
        [XmlElement(ElementName = "Workflow", Namespace = "http://www.hp.com/schemas/imaging/con/service/workflow/2009/02/11")]
        public WorkflowData[] WorkflowsList { get; set; }
    }
}
