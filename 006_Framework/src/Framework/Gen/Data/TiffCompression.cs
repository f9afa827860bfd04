namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// Compression of a TIFF attachment. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see TiffCompressionConverter.
    /// </summary>
    public enum TiffCompression {
        /// <summary>CCITT group 3 (black and white).</summary>
        [XmlEnum("g3")]
        G3,

        /// <summary>CCITT group 4 (black and white).</summary>
        [XmlEnum("g4")]
        G4,

        /// <summary>JPEG as in TIFF 6.0 (colour and grey).</summary>
        [XmlEnum("jpegTiff6")]
        JpegTiff6,

        /// <summary>JPEG as in TIFF technical note 2 (colour and grey).</summary>
        [XmlEnum("jpegTTN2")]
        JpegTTN2,
    }
}
