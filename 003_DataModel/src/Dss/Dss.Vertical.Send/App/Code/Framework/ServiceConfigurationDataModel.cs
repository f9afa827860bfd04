using System;
using System.Collections.Generic;

using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class ServiceConfigurationDataModel : DataModel, IDataModel
    {
        HPTrace _trace;

        String _dssServiceAddress;

        // A list of all Configuration Utility DataModels,
        // not just service settings
        List<DataModel> _dataModelList;

        internal static Boolean _dssServiceRequiresReboot = false;

        private int _totSeatsinSystem;
        private int _totSeatsinUse;

        private Boolean _novellClientAvailable;

        private static String mThisCuNetworkId;

        public static ServiceConfigurationDataModel Instance { get; }

        public int TotSeatsinSystem { get; set; }
        public int TotSeatsinUse { get; set; }

        public Boolean ApplyButtonEnabled { get; set; }
        public Boolean OKButtonEnabled { get; set; }

        public override Boolean Dirty { get; set; }

        public Boolean NovellClientAvailable { get; set; }
    }
}
