namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// Format of the metadata file sent with a document. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see MetadataFormatTypeConverter.
    /// </summary>
    public enum MetadataFormatType {
        /// <summary>HPS file (<c>metadataFileTypeType.HPS</c>, a workflow's default).</summary>
        [XmlEnum("HPS")]
        Hps,

        /// <summary>XML file.</summary>
        [XmlEnum("XML")]
        Xml,

        /// <summary>FNA file (the usage counter <c>Workflow_MetadataFileType_FNACnt</c>).</summary>
        [XmlEnum("FNA")]
        Fna,
    }
}
