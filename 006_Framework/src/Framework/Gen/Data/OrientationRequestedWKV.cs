namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// Orientation of the original content (well-known values). The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see OrientationRequestedWKVConverter.
    /// </summary>
    public enum OrientationRequestedWKV {
        /// <summary>Upright.</summary>
        [XmlEnum("portrait")]
        Portrait,

        /// <summary>Turned 90 degrees counter-clockwise.</summary>
        [XmlEnum("landscape")]
        Landscape,

        /// <summary>Turned 90 degrees clockwise.</summary>
        [XmlEnum("reverseLandscape")]
        ReverseLandscape,

        /// <summary>Upside down.</summary>
        [XmlEnum("reversePortrait")]
        ReversePortrait,
    }
}
