namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// Edge along which two-sided originals are bound. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see ImageEdgeBindingConverter.
    /// </summary>
    public enum ImageEdgeBinding {
        /// <summary>Bound on the long edge (book style).</summary>
        [XmlEnum("longEdge")]
        LongEdge,

        /// <summary>Bound on the short edge (flip style).</summary>
        [XmlEnum("shortEdge")]
        ShortEdge,
    }
}
