/*
 * Holds trusted domain names, written as repeated TrustedDomainList elements; reading adds to the
 * existing collection, since the property has no setter.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Web.Services.Data
{
    [Serializable]
    public class TrustedDomainListData
    {
        [XmlElement]
        public Collection<string> TrustedDomainList { get { return _trustedDomainList; } }

        private Collection<string> _trustedDomainList = new Collection<string>();
    }
}
