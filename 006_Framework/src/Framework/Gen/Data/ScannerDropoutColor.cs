namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// Colour the scanner leaves out of the image. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see ScannerDropoutColorConverter.
    /// </summary>
    public enum ScannerDropoutColor {
        /// <summary>No colour is dropped.</summary>
        [XmlEnum("none")]
        None,

        /// <summary>Red is dropped.</summary>
        [XmlEnum("red")]
        Red,

        /// <summary>Green is dropped.</summary>
        [XmlEnum("green")]
        Green,

        /// <summary>Blue is dropped.</summary>
        [XmlEnum("blue")]
        Blue,
    }
}
