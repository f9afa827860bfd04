using System;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using IXVEVO.Mfp.App.Services.Oxp.Configuration;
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

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the configuration element: its first child element is kept as <see cref="Data"/>.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            bool isEmpty = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (isEmpty)
            {
                return;
            }

            if (reader.MoveToContent() == XmlNodeType.Element)
            {
                this.dataField = new XmlDocument();
                this.Data = (XmlElement)this.dataField.ReadNode(reader);
            }

            reader.MoveToContent();
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes <see cref="Data"/> as the content of the configuration element.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            this.Data?.WriteTo(writer);
        }
    }
}
