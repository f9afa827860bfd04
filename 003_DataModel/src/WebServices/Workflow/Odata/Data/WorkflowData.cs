/*
 * Maps one workflow to XML: a Workflow element that holds its UUID, ID, metadata file format and a
 * configuration element. The configuration is not modelled field by field. Instead, Configuration
 * implements IXmlSerializable to keep that element's XML as it was read and to write its
 * attributes and children back unchanged. This lets XmlSerializer round-trip content it has no
 * classes for.
 */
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

        /// <summary>
        /// UUID lives in the dictionaries namespace, unlike ID and MetadataFileFormat, which use
        /// the workflow namespace.
        /// </summary>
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
        /// <summary>
        /// With an empty namespace, the configuration element is written and read unqualified.
        /// </summary>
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

        /// <summary>
        /// The configuration has no fixed schema: it is the device's OXP configuration xml.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the configuration element, with all it holds, as it stands.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            dataField = new XmlDocument();
            // ReadNode consumes the whole configuration element, including its subtree, and moves
            // the reader past it. XmlSerializer needs this before it can read the next sibling.
            Data = (XmlElement)dataField.ReadNode(reader);
            // Making the node the document element keeps it attached to a document of its own, and
            // each read creates a fresh document.
            dataField.AppendChild(Data);
        }

        /// <summary>
        /// Writes the attributes and content of the configuration into the element the serializer opened.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            // The serializer has already opened the configuration element, so with no data that
            // element stays empty.
            if (Data == null)
                return;
            // Attributes go first because an XmlWriter cannot add attributes once child content
            // has been written. Writing Data itself here would nest a second element inside the
            // first.
            foreach (XmlAttribute attribute in Data.Attributes)
                attribute.WriteTo(writer);
            foreach (XmlNode node in Data.ChildNodes)
                node.WriteTo(writer);
        }
    }
}
