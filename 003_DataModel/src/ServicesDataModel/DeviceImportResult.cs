using System;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    public partial class DeviceImportResult
    {
        private ImportErrorTypes mErrorType;
        private String mNetworkID;
        private String mDescription;

        
        public ImportErrorTypes ErrorType
        {
            get { return mErrorType; }
            set { mErrorType = value; }
        }

        public String LocalizedErrorType => GetErrorTypeLocalized(mErrorType);

        public String NetworkID { get; set; }
           
        public String Description { get; set; }
    }
}
