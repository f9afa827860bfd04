/*
 * Holds one service template for XML in the MFP namespace: an arbitrary XML subtree with the
 * service's settings, plus the service's namespace, name and root URI.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Web.Services
{
    [Serializable()]
    [XmlRoot(Namespace = WSConstants.MfpNameSpace)]
    public class TemplateData {
        private XmlElement serviceDataField;

        private bool serviceDataFieldChanged;

        private string serviceNamespaceField;

        private string serviceNameField;

        private string serviceRootUriField;
        private bool serializePasswords;

        /// <summary>
        /// Kept as a raw XmlElement, so the service payload passes through as XML without a class
        /// of its own. The element itself is in the MFP namespace.
        /// </summary>
        [XmlElement(Namespace = WSConstants.MfpNameSpace)]
        public System.Xml.XmlElement ServiceData
        {
            get { return this.serviceDataField; }
            set
            {
                this.serviceDataField = value;
            }
        }


        /// <summary>
        /// This element and the next two use the dictionaries namespace, unlike the root and
        /// ServiceData, so a reader must match both namespaces.
        /// </summary>
        [XmlElement(Namespace = WSConstants.DictionariesNameSpace)]
        public string ServiceNamespace
        {
            get
            {
                return this.serviceNamespaceField;
            }
            set
            {
                this.serviceNamespaceField = value;
            }
        }

        [XmlElement(Namespace = WSConstants.DictionariesNameSpace)]
        public string ServiceName
        {
            get
            {
                return this.serviceNameField;
            }
            set
            {
                this.serviceNameField = value;
            }
        }

        [XmlElement(Namespace = WSConstants.DictionariesNameSpace)]
        public string ServiceRootUri
        {
            get
            {
                return this.serviceRootUriField;
            }
            set
            {
                this.serviceRootUriField = value;
            }
        }
    }
}
