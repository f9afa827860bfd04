/*
 * Serializable container for a list of bound devices in the service digitalsending namespace.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;

    using IXVEVO.Dss.App.ServerSettings;
    using IXVEVO.Mfp.App.Framework;
    using IXVEVO.Mfp.App.Web.Services.Framework;
    using System.ServiceModel.Security;


    [Serializable]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public class BoundDevicesData
    {
        /// <remarks/>
        [XmlElement(ElementName = "BoundDeviceData", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public List<BoundDeviceData> DeviceList
        {
            // ElementName makes each list entry a repeated BoundDeviceData element with no
            // DeviceList wrapper, so three devices give three sibling BoundDeviceData elements.
            get;
            set;
        }
        private List<BoundDeviceData> devicesField;
        private bool devicesFieldChanged;
        private bool serializePasswords;
        private List<IBoundDeviceData> devices;
    }
}
