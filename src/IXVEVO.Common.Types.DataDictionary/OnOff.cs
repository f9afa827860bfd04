namespace IXVEVO.Common.Types.DataDictionary
{
    using global::System.Xml.Serialization;

    /// <summary>
    /// Data dictionary value "off" / "on" (control-panel key sound, automatic scan corrections ...).
    /// Off comes first, as in every on/off enum of the OXPd scan service, so an unset value is off.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum OnOff
    {
        /// <summary>Switched off.</summary>
        [XmlEnum("off")]
        Off,

        /// <summary>Switched on.</summary>
        [XmlEnum("on")]
        On,
    }
}
