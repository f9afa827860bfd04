namespace IXVEVO.Common.Types.DataDictionary
{
    using global::System.Xml.Serialization;

    /// <summary>
    /// Data dictionary value "on" / "off" (control-panel key sound, automatic scan corrections ...).
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum OnOff
    {
        /// <summary>Switched on.</summary>
        [XmlEnum("on")]
        On,

        /// <summary>Switched off.</summary>
        [XmlEnum("off")]
        Off,
    }
}
