namespace IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Windows account credentials, carried by the DSS web-service messages (e.g. IsConfigUtilityAdminRequest).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
    public class WindowsAuthenticationSettings
    {
    }
}
