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

        public ICommand AddGroupCommand { get; }
        public ICommand RemoveGroupCommand { get; }
        public ICommand RenameGroupCommand { get; }
        public ICommand OkGroupButtonCommand { get; }
    }
}
