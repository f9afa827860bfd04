using System;

using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;
using System.ServiceModel;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.General
{
    public class MfpGeneralConfigurationDataModel : GeneralConfigurationDataModel
    {
        private Types.BoundDevice mDevice;

        private EndpointAddress mServiceEndpiontAddress;


        public override Boolean Dirty {
            get;
        }
        
    }
}
