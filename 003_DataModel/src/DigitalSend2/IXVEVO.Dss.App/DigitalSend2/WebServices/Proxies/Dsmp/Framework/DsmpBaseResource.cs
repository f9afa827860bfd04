/*
 * Serves as the base for DSMP resources. Subclasses supply how element data is read and written
 * for a given selector. The base keeps the device id, a data element, the XML namespaces and the
 * supported selector.
 */
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace IXVEVO.Dss.App.Web.Services.Proxies.Dsmp.Framework
{
    [ComVisible(true)]
    public abstract class DsmpBaseResource : IResource
    {
        protected ResourceSelector _supportedResourceSelector;
        protected XmlSerializerNamespaces _namespaces;
        protected Guid _deviceId;
        protected XmlElement _data;
        private Guid mInstanceId;

        protected abstract XmlElement OnGetData(IResourceSelector selector);

        protected abstract void OnSetData(XmlElement element, IResourceSelector selector);

        public ResourceSelector SupportedResourceSelector { get { return _supportedResourceSelector; } }
    }
}
