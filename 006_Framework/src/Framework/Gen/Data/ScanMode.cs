namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// How the originals are scanned. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see ScanModeConverter.
    /// </summary>
    public enum ScanMode {
        /// <summary>One scan of the loaded originals.</summary>
        [XmlEnum("standard")]
        Standard,

        /// <summary>Facing pages of a book on the glass.</summary>
        [XmlEnum("book")]
        Book,

        /// <summary>Several scans built into one job.</summary>
        [XmlEnum("jobBuild")]
        JobBuild,
    }
}
