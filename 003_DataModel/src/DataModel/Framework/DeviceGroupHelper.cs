using System.Collections.ObjectModel;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Edits a tree of device (or template) groups: the root list and each group's SubGroups.
    /// </summary>
    public static class DeviceGroupHelper
    {
        /// <summary>
        /// Adds a group named <paramref name="name"/> under <paramref name="parent"/>, or to the root when there is no parent.
        /// </summary>
        public static DeviceGroup AddGroup(ObservableCollection<DeviceGroup> root, DeviceGroup parent, string name)
        {
            DeviceGroup group = new DeviceGroup();
            group.Name = name;
            group.Devices = new Collection<string>();
            if (parent == null)
            {
                root.Add(group);
                return group;
            }
            group.Parent = parent;
            if (parent.SubGroups == null)
            {
                parent.SubGroups = new DeviceGroupList();
            }
            if (parent.SubGroups.GroupList == null)
            {
                parent.SubGroups.GroupList = new ObservableCollection<DeviceGroup>();
            }
            parent.SubGroups.GroupList.Add(group);
            return group;
        }

        /// <summary>
        /// Removes <paramref name="group"/> from its parent, or from the root.
        /// </summary>
        public static void RemoveGroup(ObservableCollection<DeviceGroup> root, DeviceGroup group)
        {
            if (group.Parent == null)
            {
                root.Remove(group);
            }
            else
            {
                group.Parent.SubGroups.GroupList.Remove(group);
            }
        }
    }
}
