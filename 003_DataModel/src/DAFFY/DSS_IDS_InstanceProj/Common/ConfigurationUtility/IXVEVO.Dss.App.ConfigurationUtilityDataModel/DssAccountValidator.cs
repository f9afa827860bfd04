using System.DirectoryServices;
using IXVEVO.Common.System.Device;
using System.DirectoryServices.AccountManagement;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public partial class DssAccountValidator
    {

        private const string FRIENDLY_CLASS_NAME = "DssAccountValidator";

        private HPTrace m_Trace;

        #region Public Properties

        public static DssAccountValidator Instance { get { return Singleton; } }

        #region DSS-added for R3

        public int TotalFailedLoginAttempts { get; internal set; }

        public string CustomError { get; internal set; }


        #endregion DSS-added for R3

        #endregion Public Properties

    }
}
