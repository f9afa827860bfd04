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
    }
}
