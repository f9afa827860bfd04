/*
 * Serializable wrapper around a single root device group, written as one Group element inside the
 * wrapper.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Web.Services.Data
{
    [Serializable]
    public class DeviceGroupListData
    {
        private Collection<DeviceGroup> mDeviceGroupRoot;

        /// <summary>
        /// Root DeviceGroup object.
        /// </summary>
        [XmlElement("Group")]
        public DeviceGroup DeviceGroupRoot
        {
            get;
            set;
        }
    }
}
