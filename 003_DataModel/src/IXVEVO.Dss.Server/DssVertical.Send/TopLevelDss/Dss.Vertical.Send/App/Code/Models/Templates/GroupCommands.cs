/*
 * Provides the commands of the template group window. Add and rename set the template model's
 * IsNewGroup flag and the group name, then raise OpenGroupsWindow. The OK command adds or renames
 * according to that flag, raises CloseGroupWindow and has the template model send its data; remove
 * also sends the data.
 */
namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Templates
{
    using System;
    using System.Windows.Input;

    using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

    public class GroupCommands : DataModel
    {
        private TemplateDataModel mTemplateDataModel;
        private RelayCommand mAddGroupCommand;
        private RelayCommand mRemoveGroupCommand;
        private RelayCommand mRenameGroupCommand;
        private RelayCommand mOkGroupButtonCommand;

        public event OpenGroupsWindowHandler OpenGroupsWindow;
        public event CloseGroupWindowHandler CloseGroupWindow;

        public delegate void CloseGroupWindowHandler(object sender, EventArgs e);
        public delegate void OpenGroupsWindowHandler(object sender, EventArgs e);

        public String GroupName { get; set; }

        public ICommand AddGroupCommand { get { return mAddGroupCommand; } }
        public ICommand RemoveGroupCommand { get { return mRemoveGroupCommand; } }
        public ICommand RenameGroupCommand { get { return mRenameGroupCommand; } }
        public ICommand OkGroupButtonCommand { get { return mOkGroupButtonCommand; } }

        /// <summary>
        /// Creates the commands that add, rename and remove the template groups of <paramref name="templateDataModel"/>;
        /// each change is sent to the DSS.
        /// </summary>
        public GroupCommands(TemplateDataModel templateDataModel)
        {
            mTemplateDataModel = templateDataModel;
            // Always enabled; RelayCommand queries the other commands' CanExecute again whenever
            // WPF suggests a requery.
            mAddGroupCommand = new RelayCommand(parameter =>
            {
                mTemplateDataModel.IsNewGroup = true;
                GroupName = String.Empty;
                OpenGroupsWindow?.Invoke(this, EventArgs.Empty);
            });
            // Enabled only while exactly one group is selected, since it takes the first selected
            // group's name.
            mRenameGroupCommand = new RelayCommand(parameter =>
            {
                mTemplateDataModel.IsNewGroup = false;
                GroupName = mTemplateDataModel.SelectedGroups[0].Name;
                OpenGroupsWindow?.Invoke(this, EventArgs.Empty);
            }, parameter => mTemplateDataModel.SelectedGroups.Count == 1);
            // Enabled only with a non-empty name. A new group is added with the one selected
            // group, or with null when none or several are selected.
            mOkGroupButtonCommand = new RelayCommand(parameter =>
            {
                if (mTemplateDataModel.IsNewGroup)
                {
                    DeviceGroupHelper.AddGroup(mTemplateDataModel.TemplateGroups, mTemplateDataModel.SelectedGroups.Count == 1 ? mTemplateDataModel.SelectedGroups[0] : null, GroupName);
                }
                else
                {
                    // A rename changes the selected group's name in place.
                    mTemplateDataModel.SelectedGroups[0].Name = GroupName;
                }
                CloseGroupWindow?.Invoke(this, EventArgs.Empty);
                // The window is closed before the data is sent.
                mTemplateDataModel.SetData();
            }, parameter => !String.IsNullOrEmpty(GroupName));
            mRemoveGroupCommand = new RelayCommand(parameter =>
            {
                // Loops over an array copy of the selection, so the loop does not depend on the
                // selection collection staying unchanged.
                foreach (IXVEVO.Dss.App.Types.DeviceGroup group in mTemplateDataModel.SelectedGroups.ToArray())
                {
                    DeviceGroupHelper.RemoveGroup(mTemplateDataModel.TemplateGroups, group);
                }
                // The selection is cleared before sending, since its groups were removed.
                mTemplateDataModel.SelectedGroups.Clear();
                mTemplateDataModel.SetData();
            }, parameter => mTemplateDataModel.SelectedGroups.Count > 0);
        }

    }
}
