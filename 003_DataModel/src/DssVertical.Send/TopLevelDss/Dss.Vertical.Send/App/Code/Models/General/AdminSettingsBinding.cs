namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.General
{    
    using System;
    using System.Windows;
    using System.Windows.Controls;

    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Common.Types.DataDictionary;
    using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

    public class AdminSettingsBinding : JediBindingBase
    {
        private const String GENERAL_SETTINGS_KEY = "GeneralSettings_AdminInfo";
        private const String GENERAL_SETTINGS_KEY_2 = "GeneralSettings_ToAddress";

        private HPTrace TraceLog;

        private IAdminSettings _dataSource;
        private IAdminSettings _loadedDataSource;

        public TextBox EmailAddressControl;

        public IAdminSettings DataSource { get; set;  }

    }
}
