namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// Colour of the image sent by a digital-send job. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see DSColorPreferenceConverter.
    /// </summary>
    public enum DSColorPreference {
        /// <summary>Black and white.</summary>
        [XmlEnum("monochrome")]
        Monochrome,

        /// <summary>Shades of grey.</summary>
        [XmlEnum("grayscale")]
        Grayscale,

        /// <summary>Full colour.</summary>
        [XmlEnum("color")]
        Color,
    }
}
