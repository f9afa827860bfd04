using IXVEVO.Common.System.Device;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.DssLogManager;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services.KeyService.Data;
using IXVEVO.Dss.App.Web.Services.SystemConfiguration;
using IXVEVO.Dss.App.Web.Services.SystemConfiguration.Data;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Framework;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;
using IXVEVO.Mfp.Pja.Framework;
using IXVEVO.Mfp.Types;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Log
{
    public class DssDeviceLogDataModel: Framework.DataModel
    {

        #region Private Data
        //Addresses
        protected const string serviceAddress = "https://localhost:7627/dssdevicelogproxyservice";
        //Security
        protected const string bindingConfigurationName = "DssDeviceLogProxyServiceBinding";
        protected const string username = "admin";
        protected const string password = "";


       

        private HPTrace _trace = new HPTrace("ServiceLoggingDataModel");

        private BoundDevice mDevice = null;
        
        internal DssJobLogData dssLogData;

        //For Streaming Transfers
        private Binding mCustomStreamingBinding = null;

        protected string _logServiceAddress;

        protected object LockObject;
        protected EndpointAddress mProxyServiceEndpointAddress;

        protected ObservableCollection<DssJobLogEntry> _LogEntry;
        
        protected EndpointAddress mStreamingAddress;
        
        #endregion Private Data


        #region Public Properties

        public ObservableCollection<DssJobLogEntry> DssJobLogEntry { get; set; }

        public override bool Dirty { get { return false; } }


        #endregion Public Properties
    
    }

}
