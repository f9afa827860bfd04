/*
 * XML shape of the workflow service settings under a WorkflowService root, read and written by
 * XmlSerializer. All four public read-write properties become part of the XML: the enabled flag,
 * the overwrite flag, the assigned group name and the list of group names.
 */
namespace IXVEVO.Mfp.App.Web.Services.Workflow.Data
{
    using System;
    using System.Collections.ObjectModel;
    using System.Xml.Serialization;
    using IXVEVO.Mfp.App.Web.Services.Workflow;

    [Serializable()]
    [XmlRoot("WorkflowService", Namespace = "http://www.printer.example/schemas/imaging/con/service/workflow/2009/02/11")]
    [XmlType("WorkflowService", Namespace = "http://www.printer.example/schemas/imaging/con/service/workflow/2009/02/11")]
    public class MfpWorkflowServiceData
    {

        #region Private

        private bool _forceOverwrite;
        private string _assignedGroupName;

        private Collection<string> _groupNames;
        #endregion

        #region Properties

        /// <summary>
        /// Has no XmlElement attribute, but as a public read-write property it is still serialized
        /// as an element.
        /// </summary>
        public bool WorkflowsEnabled
        {
            get;
            set;
        }

        [XmlElement]
        public bool ForceOverwrite
        {
            get { return _forceOverwrite; }
            set { _forceOverwrite = value; }
        }

        [XmlElement]
        public string AssignedGroupName
        {
            get { return _assignedGroupName; }
            set { _assignedGroupName = value; }
        }

        /// <summary>
        /// Written as one wrapper element holding an entry per name. The collection is not created
        /// here, so it stays null until assigned.
        /// </summary>
        [XmlArray]
        public Collection<string> GroupNames
        {
            get { return _groupNames; }
            set { _groupNames = value; }
        }
        #endregion
    }
}
