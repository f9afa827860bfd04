using System;
using System.ServiceModel;

using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;

using System.Windows.Data;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Security
{
    public class UserAccountAuthorizationSettingsDataModel : IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel, IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.IDataModel
    {
        internal const String USERACCOUNTAUTHSETTINGS_KEY = "UserAccountAuthorizationSettings_Key";

        private readonly String FRIENDLY_CLASS_NAME;
        private UserAccountAuthorizationSettings m_LoadedUserAccountAuthorizationSettings;
        private UserAccountAuthorizationSettings m_CurrentUserAccountAuthorizationSettings;

        private String m_ServiceAddress;


        private EndpointAddress m_ServiceDigitalSendingEndpointAddress;


        private HPTrace m_Trace;

        private BindingExpression m_OldPasswordBindingEx;
        private BindingExpression m_NewPasswordBindingEx;
        private BindingExpression m_VerifiedPasswordBindingEx;
        private Boolean m_InternalSourceUpdate;

        public static UserAccountAuthorizationSettingsDataModel Instance { get;  }
        public UserAccountAuthorizationSettings Current { get;  }
        public String DssNetworkId { set { m_ServiceAddress = value; } }

        public Boolean PasswordModified { get; set; }
        public PasswordChangeStatus PasswordStatus { get; }
    }
}
