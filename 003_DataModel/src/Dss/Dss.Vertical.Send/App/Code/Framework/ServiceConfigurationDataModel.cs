using System;
using System.Collections.Generic;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.Web.Services;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class ServiceConfigurationDataModel : DataModel, IDataModel
    {
        HPTrace _trace;

        String _dssServiceAddress;

        // A list of all Configuration Utility DataModels,
        // not just service settings
        List<DataModel> _dataModelList;

        /// <summary>
        /// Static and internal, so other data models can raise it. The security model sets it after
        /// changing SQL encryption. SetData below only reads it.
        /// </summary>
        internal static Boolean _dssServiceRequiresReboot = false;

        private int _totSeatsinSystem;
        private int _totSeatsinUse;

        private Boolean _novellClientAvailable;

        /// <summary>
        /// Static: every new instance overwrites it with this machine's name. SetData sends it as
        /// the NetworkID when reporting that settings are applied.
        /// </summary>
        private static String mThisCuNetworkId;

        public static ServiceConfigurationDataModel Instance { get; private set; }

        public int TotSeatsinSystem { get { return _totSeatsinSystem; } set { _totSeatsinSystem = value; OnPropertyChanged("TotSeatsinSystem"); } }
        public int TotSeatsinUse { get { return _totSeatsinUse; } set { _totSeatsinUse = value; OnPropertyChanged("TotSeatsinUse"); } }

        public Boolean ApplyButtonEnabled { get; set; }
        public Boolean OKButtonEnabled { get; set; }

        public override Boolean Dirty { get; set; }

        public Boolean NovellClientAvailable { get { return _novellClientAvailable; } set { _novellClientAvailable = value; OnPropertyChanged("NovellClientAvailable"); } }

        /// <summary>
        /// Creates the root data model of the Configuration Utility, reachable through Instance, for the DSS service
        /// at the configured address; the other data models are added to it with AddDataModel.
        /// </summary>
        public ServiceConfigurationDataModel()
        {
            _trace = new HPTrace(HPTrace.ConfigurationUtility, "ServiceConfigurationDataModel");
            _dssServiceAddress = DigitalSendingServiceProxy.ServiceAddress;
            _dataModelList = new List<DataModel>();
            mThisCuNetworkId = Environment.MachineName;
            // The most recently constructed instance is the one reachable through Instance.
            Instance = this;
        }

        /// <summary>
        /// Address of the DSS service this Configuration Utility configures.
        /// </summary>
        public String DssServiceAddress
        {
            get { return _dssServiceAddress; }
        }

        /// <summary>
        /// The Configuration Utility data models held by the root.
        /// </summary>
        public IList<DataModel> DataModels
        {
            // A read-only view. Models must be added through AddDataModel, which also sets their
            // parent.
            get { return _dataModelList.AsReadOnly(); }
        }

        /// <summary>
        /// Adds a Configuration Utility data model to the root, which becomes its parent.
        /// </summary>
        public void AddDataModel(DataModel dataModel)
        {
            // The parent is set before the model joins the list.
            dataModel.Parent = this;
            _dataModelList.Add(dataModel);
        }

        /// <summary>
        /// Fetches the licence seats and the Novell client state from the DSS service, then has each held data model get its data.
        /// </summary>
        public void GetData()
        {
            // The three service calls fill these locals in the first delegate. The properties,
            // which raise change notifications, are only assigned in the second delegate.
            int seatsInSystem = 0;
            int seatsInUse = 0;
            Boolean novellInstalled = false;
            RunGetData(() =>
            {
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                seatsInSystem = WebServiceHelper.Invoke(() => client.GetTotalSeatsInSystem(new GetTotalSeatsInSystemRequest())).TotalSeatsInSystem;
                seatsInUse = WebServiceHelper.Invoke(() => client.GetTotalSeatsInUse(new GetTotalSeatsInUseRequest())).TotalSeatsInUse;
                novellInstalled = WebServiceHelper.Invoke(() => client.IsNovellClientInstalled(new IsNovellClientInstalledRequest())).IsNovellInstalled;
            }, () =>
            {
                TotSeatsinSystem = seatsInSystem;
                TotSeatsinUse = seatsInUse;
                NovellClientAvailable = novellInstalled;
                // The held models fetch their own data only after the seats and the Novell state
                // have been assigned.
                GetOrSetDataOf(_dataModelList, false);
            });
        }

        /// <summary>
        /// Has each dirty data model send its settings, then tells the DSS service the settings of this Configuration Utility are applied.
        /// </summary>
        public void SetData()
        {
            RunSetData(() =>
            {
                // Every model sends first. ApplySettingsComplete goes out only after all of them,
                // tagged with this machine's network ID.
                GetOrSetDataOf(_dataModelList, true);
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                ApplySettingsComplete complete = new ApplySettingsComplete();
                complete.NetworkID = mThisCuNetworkId;
                // The lambda returns true only so the call fits Invoke's Func<T> signature.
                WebServiceHelper.Invoke(() => { client.ApplySettingsComplete(complete); return true; });
                // A required restart is only written to the trace, never performed.
                if (_dssServiceRequiresReboot)
                {
                    _trace.WriteTrace(TraceLevel.Info, "The DSS service must be restarted for the applied settings to take effect.");
                }
            });
        }
    }
}
