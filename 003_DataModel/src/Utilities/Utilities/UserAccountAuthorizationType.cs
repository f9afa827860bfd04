using System;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Specifies type of users which can authenticate DSS. 
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public enum UserAccountAuthorizationType
    {
        /// <summary>
        /// Used by MFPs configured in Windows mode. Specifies 
        /// to only allow Windows accounts to authenticate DSS.
        /// </summary>
        Windows,

        /// <summary>
        /// Used by MFPs configured in Hybrid mode. Specifies 
        /// to only allow DSS accounts to authenticate DSS. 
        /// </summary>
        DSS,

        /// <summary>
        /// Used by MFPs configured in Hybrid mode. Specifies 
        /// to allow both Windows and DSS accounts to authenticate DSS.
        /// </summary>
        Both
    }
}
