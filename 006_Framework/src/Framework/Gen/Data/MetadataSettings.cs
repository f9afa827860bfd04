/*
 * Holds a configuration's metadata options for XmlSerializer. MetadataFormatType travels as
 * converter text through MetadataFormatTypeAsString. GenerateMetadata is a bool that is written
 * only while GenerateMetadataSpecified is true. Clone returns a shallow copy.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    public class MetadataSettings : IXVEVO.Mfp.Pja.Types.IMetadataSettings {
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public MetadataFormatType MetadataFormatType
        {
            get ;
            set;
        }

        private MetadataFormatType metadataFormatTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MetadataFormatType", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string MetadataFormatTypeAsString
        {
            // Computed from MetadataFormatType on each serialization, and the setter writes
            // straight back to it on read. The string is only a view and holds no state of its
            // own.
            get { return MetadataFormatTypeConverter.ToString(MetadataFormatType); }
            set { MetadataFormatType = MetadataFormatTypeConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MetadataFormatTypeSpecified
        {
            get ;
            set;
        }

        private bool metadataFormatTypeSpecifiedField;

        private bool generateMetadataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public bool GenerateMetadata
        {
            get ;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenerateMetadataSpecified
        {
            get ;
            set;
        }

        private bool generateMetadataSpecifiedField;

        /// <summary>
        /// A copy of these settings (the binding's loaded values).
        /// </summary>
        public object Clone()
        {
            // The bools are copied by value, so toggling GenerateMetadata or its Specified flag on
            // the copy leaves the original as it was. The result is typed object and must be cast
            // back to MetadataSettings.
            return MemberwiseClone();
        }
    }
}
