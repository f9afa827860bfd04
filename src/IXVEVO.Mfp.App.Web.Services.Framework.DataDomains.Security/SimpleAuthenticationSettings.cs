namespace IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Administrator credentials of a device or account, carried by the DSS web-service messages.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
    public class SimpleAuthenticationSettings
    {
    }
}
