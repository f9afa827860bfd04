/*
 * Data model for viewing the DSS system log. It keeps the last log data received, a streaming
 * binding, and an observable list of log entries that the view binds to through LogEntryData.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Framework;
using IXVEVO.Mfp.Pja.Framework;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.ConstraintEngine.Types;
using IXVEVO.Common.System.ConstraintEngine;

using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Framework;
using IXVEVO.Dss.App.Web.Services.Data;


using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.DssLogManager;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Log
{
    public class ServiceLogConfigurationDataModel : Framework.DataModel
    {
        #region Private Data

        /// <summary>
        /// Last system log data received; internal, so other code in the assembly can read it.
        /// </summary>
        internal DssSystemLog dssData;

        //For Streaming Transfers
        private System.ServiceModel.Channels.Binding mCustomStreamingBinding = null;

        //Log view
        private ObservableCollection<DssSystemLogEntryData> _LogEntryData;

        private HPTrace _trace = new HPTrace("ServiceLogConfigurationDataModel");

        private string _logServiceAddress;

        /// <summary>
        /// Lock object for work on the entry list.
        /// </summary>
        private object LockObject;

        #endregion
        #region Public Properties

        public ObservableCollection<DssSystemLogEntryData> LogEntryData { get { return _LogEntryData; } set { _LogEntryData = value; } }

        #endregion

    }
}
