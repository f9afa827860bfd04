using System;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using IXVEVO.Mfp.App.Services.Oxp.Configuration;
using IXVEVO.Mfp.App.Common.Configuration;
using IXVEVO.Mfp.Types;


namespace IXVEVO.Mfp.App.Web.Services.Workflow.Data
{
    [Serializable]
    [XmlType("Workflow", Namespace = "http://www.hp.com/schemas/imaging/con/service/workflow/2009/02/11")]
    [XmlRoot("Workflow", Namespace = "http://www.hp.com/schemas/imaging/con/service/workflow/2009/02/11")]
    public class WorkflowData
    {
        private string uUIDField;
        private bool uUIDFieldChanged;
        private Configuration workflowField;
        private bool workflowFieldChanged;
        private MetadataFileType metadataFileFormatField;
        private bool metadataFileFormatFieldChanged;
        private OxpWorkflowConfigRecord workflow;

        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string UUID
        {
            get;
            set;
        }
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/service/workflow/2009/02/11")]
        public string ID
        {
            get;
            set;
        }
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/service/workflow/2009/02/11")]
        public MetadataFileType MetadataFileFormat
        {
            get;
            set;
        }
        [XmlElement(Namespace = "")]
        public Configuration configuration
        {
            get;
            set;
        }
    }

    public partial class Configuration : IXmlSerializable
    {
        private XmlDocument dataField;

        public XmlElement Data { get; set; }
    }
}
