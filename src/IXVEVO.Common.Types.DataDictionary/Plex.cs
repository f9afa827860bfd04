namespace IXVEVO.Common.Types.DataDictionary
{
    using global::System.Xml.Serialization;

    /// <summary>
    /// Data dictionary value for one-sided or two-sided pages (scan plex mode, fax duplex mode).
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum Plex
    {
        /// <summary>One-sided.</summary>
        [XmlEnum("simplex")]
        Simplex,

        /// <summary>Two-sided.</summary>
        [XmlEnum("duplex")]
        Duplex,
    }
}
