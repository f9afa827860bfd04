using System;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// The proxy factory filter enumeration for retrieving an MfpProxy instance filtered by protocol, template, database, etc.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType]
    public enum ProxyFactoryFilter
    {
        /// <summary>none</summary>
        None,
        /// <summary>The default XML</summary>
        Xml,
        /// <summary>The binary EWS</summary>
        Binary,
        /// <summary>The web services star</summary>
        WSStar,
        /// <summary>
        /// Extensible Device Management  
        /// </summary>
        Xdm,
        /// <summary>
        /// Large File Exchange &amp; Device Management
        /// </summary>
        Ledm,
        /// <summary>
        /// The hard and/or soft copy template
        /// </summary>
        Template,
        /// <summary>
        /// OXPd proxies
        /// </summary>
        OXPd,
        /// <summary>
        /// Data Base Connection
        /// </summary>
        DataBase,
        /// <summary>
        /// Future Smart
        /// </summary>
        FutureSmart,
        /// <summary>DSMP (legacy digital send management protocol) device</summary>
        Dsmp,
        /// <summary>DSMP XML device</summary>
        DsmpXml,
        /// <summary>DSMP binary device</summary>
        DsmpBinary,
        /// <summary>Jedi device</summary>
        Jedi,
        /// <summary>Jedi device reached through its web services</summary>
        MFPJediWebServices,
        /// <summary>Legacy device</summary>
        Legacy,
        /// <summary>Jedi TemplateEx device</summary>
        JediTemplateEx,
        /// <summary>TemplateEx device</summary>
        TemplateEx,
        /// <summary>Hawks device</summary>
        Hawks,
        /// <summary>Template created from a device</summary>
        TemplateFromDevice,
    }
}
