namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// Format of the metadata file sent with a document. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see MetadataFormatTypeConverter.
    /// </summary>
    public enum MetadataFormatType {
        /// <summary>Legacy HPF key/value file.</summary>
        [XmlEnum("hpf")]
        Hpf,

        /// <summary>XML file.</summary>
        [XmlEnum("xml")]
        Xml,
    }
}
