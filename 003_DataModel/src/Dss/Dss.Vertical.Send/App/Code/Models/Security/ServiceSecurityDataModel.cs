using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using System.Security.Principal;
using System.Windows.Data;
using System.Data.SqlClient;
using System.Security;
using System.Security.Cryptography.X509Certificates;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Device;
using IXVEVO.Common.System.Configuration;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Net;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;
using System.ServiceModel;
using System.Windows;
using IXVEVO.Mfp.App.Web.Services.Framework;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Security
{
    public class ServiceSecurityDataModel : IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel, IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.IDataModel
    {
        private HPTrace m_Trace;

        internal const String SECURITY_SSL_CERT_VALIDATION_KEY = "SSLCERTVALIDATIONDATA";

        private const String SECURITY_ENCRYPT_SQL_CONNECTION_KEY = "ServiceSecurityDataModel";

        private readonly String FriendlyClassName;
        private DependencyObject m_ThisTab;

        private BooleanToHiddenVisibility m_BoolToHiddenVisibility;

        private String m_DssNetworkId;

        internal Boolean m_EncryptSqlConnectionChecked = false;
        internal Boolean loadedSqlEncryptionSetting = false;

        internal Boolean loadedSqlExternalDatabaseSetting = false;

        internal BindingExpression m_SqlCheckBoxBindingExpression;

        internal String sqlFailureMessage;

        internal SslCertificateValidationData m_SslCertValidationData;
        internal ISslCertficateValidation m_LoadedSslCertValidationDC;
        internal ISslCertficateValidation m_CurrentSslCertValidationDC;
        internal ObservableCollection<String> m_ExceptionsList;

        private GetTLSSettingsResponse tlsResponse;
        internal GetSqlConnectionSettingsResponse dssSqlResponse;
        
        public Boolean isServerAndCuOnDifferentMachine;

        protected BooleanToHiddenVisibility visibilityConverter;

        private Expander securitySqlExpander;
        internal IDigitalSendingService mIDigitalSendingServiceClient;
        internal IXVEVO.Mfp.App.Web.Services.Framework.IBsiContainer mIBsiContainerClient;

        public HostMachineSettings serverHostSettings { get; set; }
        public HostMachineSettings cuHostSettings { get; set; }

        internal ObservableCollection<String> DirtyMapInternal { get; }

        public Boolean IsServerAndCuOnDifferentMachine { get; set; }
        public CustomMessageBoxDialogResult MessageBoxResult { get; set; }
        internal Dictionary<String, Object> ComparisonInstanceDictionaryInternal { get; }

        public override Boolean Dirty 
        {
            get;
        }

        public override Boolean HasErrorConflict 
        {
            get;
        }

        public Boolean IsEncryptSqlChecked { get; set; }

        public Boolean LoadedIsEncryptSqlChecked
        {
            get;
        }

        public Boolean IsSqlCheckBoxEnabled
        {
            get;
        }


        public ObservableCollection<String> ExceptionsList { get; set; }

        // Input for the TestSqlConnection
        private class TestSqlConnectionArguments
        {
            private Boolean encryptSqlConnection;

            public Boolean EncryptSqlConnection { get; }
        }
    }
}
