namespace IXVEVO.Common.Types.DataDictionary
{
    using global::System.Xml.Serialization;

    /// <summary>
    /// File type of the document sent by a digital-send job. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data.DSFileTypeConverter.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum DSFileType
    {
        /// <summary>PDF.</summary>
        [XmlEnum("pdf")]
        Pdf,

        /// <summary>PDF/A.</summary>
        [XmlEnum("pdfA")]
        PdfA,

        /// <summary>One TIFF file per page.</summary>
        [XmlEnum("tiff")]
        Tiff,

        /// <summary>Multi-page TIFF.</summary>
        [XmlEnum("mtiff")]
        Mtiff,

        /// <summary>JPEG.</summary>
        [XmlEnum("jpeg")]
        Jpeg,
    }
}
