namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// Resolution of the image sent by a digital-send job. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see DSImageResolutionConverter.
    /// </summary>
    public enum DSImageResolution {
        /// <summary>75 dpi.</summary>
        [XmlEnum("75x75")]
        Res75x75,

        /// <summary>150 dpi.</summary>
        [XmlEnum("150x150")]
        Res150x150,

        /// <summary>200 dpi.</summary>
        [XmlEnum("200x200")]
        Res200x200,

        /// <summary>300 dpi.</summary>
        [XmlEnum("300x300")]
        Res300x300,

        /// <summary>400 dpi.</summary>
        [XmlEnum("400x400")]
        Res400x400,

        /// <summary>600 dpi.</summary>
        [XmlEnum("600x600")]
        Res600x600,
    }
}
