using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// The class contains devices groups.
    /// </summary>
    public class DeviceGroup : INotifyPropertyChanged
    {
        private string mName;
        /// <summary>
        /// IsSelected and IsExpanded are view state that is not serialized. They raise
        /// PropertyChanged on every set, even when the value is unchanged; Name and the collections
        /// raise nothing.
        /// </summary>
        private bool mIsSelected;
        private bool mIsExpanded;
        private DeviceGroupList mSubGroups;
        private Collection<string> mDevices;
        /// <summary>
        /// Left out of the XML because a child-to-parent link would make the tree cyclic. It is
        /// null after deserialization until something sets it.
        /// </summary>
        private DeviceGroup mParent;

        /// <summary>
        /// Notify of Property change
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///  Gets/Sets the name of the group.
        /// </summary>
        [XmlAttribute]
        public string Name { get => this.mName; set => this.mName = value; }

        /// <summary>
        ///  Flag to check if the group is selected.
        /// </summary>
        [XmlIgnore]
        public bool IsSelected { get => this.mIsSelected; set { this.mIsSelected = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsSelected))); } }

        /// <summary>
        ///  Flag to inidcate if the group will be expanded to shwo its subgroups.
        /// </summary>
        [XmlIgnore]
        public bool IsExpanded { get => this.mIsExpanded; set { this.mIsExpanded = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsExpanded))); } }

        /// <summary>
        /// Gets|Sets the parent group for this group.
        /// </summary>
        [XmlIgnore]
        public DeviceGroup Parent { get => this.mParent; set => this.mParent = value; }

        /// <summary>
        /// Gets\Sets sub groups.
        /// </summary>
        [XmlElement]
        public DeviceGroupList SubGroups { get => this.mSubGroups; set => this.mSubGroups = value; }

        /// <summary>
        /// Returns the list of all the devices associated with this groups
        /// </summary>
        [XmlElement]
        public Collection<string> Devices { get => this.mDevices; set => this.mDevices = value; }
    }
}
