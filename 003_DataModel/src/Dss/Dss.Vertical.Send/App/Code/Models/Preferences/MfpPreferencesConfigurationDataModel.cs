using System;
using System.Xml;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Device;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;

using IXVEVO.Mfp.App.Utility;
using IXVEVO.Mfp.Pja.Types;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Security;
using IXVEVO.Mfp.App.Web.Services.Email;
using IXVEVO.Mfp.Framework;
using System.ServiceModel;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Preferences
{
    public class MfpPreferencesConfigurationDataModel:IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel, IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.IDataModel
    {
        private Types.BoundDevice mDevice;
        private System.ServiceModel.EndpointAddress mServiceEndpiontAddress;
        private System.Xml.XmlElement _dataConstraintsXml;

        protected DefaultJob _loadedDefaultJobData;
        private ScanSettings _currentScanSettings;
        private PreferencesSettingsBinding _preferencesSettingsBinding;
        protected DefaultJob _defaultJobData;
        protected HPTrace _trace;
        private int _preferencesDelay;

        public PreferencesSettingsBinding PreferencesSettings { get; }

        public ScanSettings CurrentScanSettings { get; }

        public int PreferencesDelay { get; set; }

        public override Boolean Dirty
        {
            get;
        }
    }
}
