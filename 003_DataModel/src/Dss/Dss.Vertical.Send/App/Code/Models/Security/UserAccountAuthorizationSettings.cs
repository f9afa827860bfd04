using System;
using System.ComponentModel;

using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Security
{
    public class UserAccountAuthorizationSettings : INotifyPropertyChanged, ICloneable
    {
        private String m_CurrentPassword;
        private PasswordString m_InputOldPassword;
        private PasswordString m_InputNewPassword;
        private PasswordString m_InputVerifiedPassword;
        private UserAccountAuthorizationType m_UserAccountAuthorization;

        public event PropertyChangedEventHandler PropertyChanged;

        public String CurrentPassword { get; set; }
        public PasswordString InputOldPassword { get; set; }
        public PasswordString InputNewPassword { get; set; }
        public PasswordString InputVerifiedPassword { get; set; }
        public Boolean UseWindowsAccountAuthorization { get; set; }
        public Boolean UseDSSAccountAuthorization { get; set; }
        public Boolean UseBothAccountAuthorization { get; set; }
        public UserAccountAuthorizationType UserAccountAuthorization { get; set; }
        public Boolean IsPasswordSet { get; set; }

        public Boolean IsPasswordSettingsUIEnabled { get; set; }
    }
}
