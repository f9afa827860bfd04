using System;

using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Net.Sockets;
using IXVEVO.Common.System.Net;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Framework.util;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;
using IXVEVO.Mfp.Framework;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Mfp.Types;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Enumeration;

using System.Windows;
using System.ServiceModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.General
{
    public class GeneralConfigurationDataModel : DataModel.Framework.DataModel, DataModel.Framework.IDataModel
    {
        protected HPTrace _trace;
        private String _dssNetworkId;

        protected ConfigurationProviderSettings _configurationProviderSettings;
        protected ConfigurationProviderSettingsData _configurationProviderSettingsData;

        private AdminSettingsBinding _adminSettingsBinding;
        public ConfigurationProviderSettingsData ConfigurationProviderSettingsData { get; }

        public AdminSettingsBinding AdminSettingsBinding { get; }

        public override Boolean Dirty
        {
            get;
        }

    }
}
