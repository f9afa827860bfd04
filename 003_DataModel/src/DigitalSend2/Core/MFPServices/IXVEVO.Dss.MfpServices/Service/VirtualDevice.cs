/*
 * Maps virtual device settings to XML in the MFP namespace as a list of devices, each with a
 * device id and its own list of setting items.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ServerSettings;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Web.Services
{
    [Serializable()]
    [XmlRoot(Namespace = WSConstants.MfpNameSpace)]
    public class VirtualDeviceData
    {
        private List<VirtualDeviceDataItem> dataListField;
        private bool dataListFieldChanged;

        private Guid deviceIdField;
        private bool deviceIdFieldChanged;

        private IVirtualDeviceData mData;

        /// <summary>
        /// The id element is in the dictionaries namespace while its parent uses the MFP namespace,
        /// so a reader must match both namespaces.
        /// </summary>
        [XmlElement(Namespace = WSConstants.DictionariesNameSpace)]
        public Guid DeviceId { get; set; }

        [XmlElement("VirtualDeviceSetting", Namespace = WSConstants.MfpNameSpace)]
        public List<VirtualDeviceDataItem> VirtualDeviceDataList { get; set; }
    }
    
    [Serializable]
    [XmlRoot(Namespace = WSConstants.MfpNameSpace)]
    public class VirtualDevicesData
    {
        private HPTrace _trace;

        private List<VirtualDeviceData> devicesField;

        private bool devicesFieldChanged;
        private bool serializePasswords;

        private List<IVirtualDeviceData> devices;

        /// <summary>
        /// Each device becomes a repeated VirtualDevice element with no wrapper, and its settings
        /// likewise repeat as VirtualDeviceSetting elements.
        /// </summary>
        [XmlElement("VirtualDevice", Namespace = WSConstants.MfpNameSpace)]
        public List<VirtualDeviceData> DeviceList { get; set; }
    }
}
