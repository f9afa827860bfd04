using System;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Type of SSL validation we are using
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public enum SslValidationType
    {
        /// <summary>No validation for ssl</summary>
        none = 0,

        /// <summary>perform validation for ssl</summary>
        validate // curent device ssl certificate is properly signed by a well-known CA.
    }
}
