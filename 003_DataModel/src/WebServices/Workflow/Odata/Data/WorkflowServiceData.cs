/*
 * The workflow service document: a WorkflowService root that holds a Workflows element with the
 * workflow list, plus an assigned group name.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml;
using System.Xml.Serialization;
using IXVEVO.Mfp.App.Services.Oxp.Configuration;

namespace IXVEVO.Mfp.App.Web.Services.Workflow.Data
{
    [Serializable]
    [XmlType("WorkflowService", Namespace = "http://www.hp.com/schemas/imaging/con/service/workflow/2009/02/11")]
    [XmlRoot("WorkflowService", Namespace = "http://www.hp.com/schemas/imaging/con/service/workflow/2009/02/11")]
    public class WorkflowServiceData
    {
        private WorkflowsData workflowsField;
        private bool workflowsFieldChanged;
        private Collection<OxpWorkflowConfigRecord> workFlows;

        /// <summary>
        /// When this is null, the Workflows element is left out of the output.
        /// </summary>
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/service/workflow/2009/02/11")]
        public WorkflowsData Workflows { get; set; }

        /// <summary>
        /// This property carries no XmlElement attribute, so it is serialized under its property
        /// name.
        /// </summary>
        public string AssignedGroupName { get; set; }
    }
}
