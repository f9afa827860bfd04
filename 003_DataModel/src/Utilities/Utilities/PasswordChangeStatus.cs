using System;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Specifies password change status.    
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public enum PasswordChangeStatus
    {
        /// <summary>
        /// No password change has been attempted or required.
        /// </summary>
        None,
        /// <summary>
        /// DSS has successfully changed the password to a default password.
        /// </summary>
        Default,
        /// <summary>Dss has successfully changed the password to a user defined password.</summary>
        UserDefined
    }
}
