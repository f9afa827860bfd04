/*
 * Serializable description of one bound device together with its template data and a set of
 * administrator credentials. The device and template elements live in the service digitalsending
 * namespace, while AdminCredentials is written in the security namespace.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;

    using IXVEVO.Dss.App.ServerSettings;
    using IXVEVO.Dss.App.Types;
    using IXVEVO.Mfp.App.Framework;
    using IXVEVO.Mfp.App.Web.Services.Framework;
    using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains;
    using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;
    using IXVEVO.Mfp.App.Web.Services.Framework.Security;
    using System.ServiceModel.Security;

    [Serializable]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public class BoundDeviceData
    {
        private BoundDevice deviceField;
        private bool deviceFieldChanged;
        private SimpleAuthenticationSettings deviceAdminCredentials;
        private bool deviceAdminCredentialsChanged;
        private List<TemplateData> templateData;
        private bool templateDataChanged;
        private bool serializePasswords;
        private IBoundDeviceData mBoundDeviceData;

        /// <remarks/>
        [XmlElementAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public BoundDevice BoundDevice
        {
            get;
            set;
        }

        /// <summary>Gets or sets the template data.</summary>
        [XmlElement(ElementName = "TemplateData", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public List<TemplateData> TemplateData
        {
            // Because XmlElement is used instead of XmlArray, each list item is written as a
            // sibling TemplateData element with no wrapper. For example, two templates give two
            // TemplateData elements directly under BoundDeviceData.
            get;
            set;
        }

        /// <remarks/>
        [XmlElementAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
        public SimpleAuthenticationSettings AdminCredentials
        {
            get;
            set;
        }
    }
}
