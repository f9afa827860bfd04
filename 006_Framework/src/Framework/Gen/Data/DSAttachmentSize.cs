namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// Size of the file attached to a digital-send job. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see DSAttachmentSizeConverter.
    /// </summary>
    public enum DSAttachmentSize {
        /// <summary>Small file.</summary>
        [XmlEnum("small")]
        Small,

        /// <summary>Medium file.</summary>
        [XmlEnum("medium")]
        Medium,

        /// <summary>Large file.</summary>
        [XmlEnum("large")]
        Large,
    }
}
