using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// List of DevicesGroups is the wrapper class which contains the list of device groups.
    /// </summary>
    public class DeviceGroupList
    {
        /// <summary>
        /// ObservableCollection lets bound views see added or removed groups; null until assigned
        /// or deserialized.
        /// </summary>
        private ObservableCollection<DeviceGroup> _groupList;

        /// <summary>
        /// Collection of device groups.
        /// </summary>
        [XmlElement]
        public ObservableCollection<DeviceGroup> GroupList { get => this._groupList; set => this._groupList = value; }
    }
}
