/*
 * Holds the DSS security settings the Configuration Utility edits: whether the DSS connects to its
 * SQL database with encryption, the TLS host settings, and whether the DSS runs on another
 * machine. GetData stores the SQL and TLS responses in fields and derives the loaded and shown
 * encryption flags from them. SetData acts only when the shown flag differs from the loaded one.
 * The DSS first tests a connection with the new setting, then sets and finalizes it, and the
 * shared reboot flag of ServiceConfigurationDataModel is raised.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using System.Windows.Data;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using System.Windows;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Security
{
    public class ServiceSecurityDataModel : IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel, IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.IDataModel
    {
        private HPTrace m_Trace;

        internal const String SECURITY_SSL_CERT_VALIDATION_KEY = "SSLCERTVALIDATIONDATA";

        /// <summary>
        /// Its value is the class name; the constructor stores the model itself under it in the
        /// comparison dictionary.
        /// </summary>
        private const String SECURITY_ENCRYPT_SQL_CONNECTION_KEY = "ServiceSecurityDataModel";

        private readonly String FriendlyClassName;
        private DependencyObject m_ThisTab;

        private BooleanToHiddenVisibility m_BoolToHiddenVisibility;

        private String m_DssNetworkId;

        /// <summary>
        /// The shown check box value; Dirty compares it with the loaded value beneath.
        /// </summary>
        internal Boolean m_EncryptSqlConnectionChecked = false;
        internal Boolean loadedSqlEncryptionSetting = false;

        /// <summary>
        /// Only an external database enables the encryption check box, through
        /// IsSqlCheckBoxEnabled.
        /// </summary>
        internal Boolean loadedSqlExternalDatabaseSetting = false;

        internal BindingExpression m_SqlCheckBoxBindingExpression;

        /// <summary>
        /// Set when the connection test fails and used as the message of the thrown exception.
        /// </summary>
        internal String sqlFailureMessage;

        internal SslCertificateValidationData m_SslCertValidationData;
        internal ISslCertficateValidation m_LoadedSslCertValidationDC;
        internal ISslCertficateValidation m_CurrentSslCertValidationDC;
        internal ObservableCollection<String> m_ExceptionsList;

        private GetTLSSettingsResponse tlsResponse;
        internal GetSqlConnectionSettingsResponse dssSqlResponse;
        
        /// <summary>
        /// Public backing field of IsServerAndCuOnDifferentMachine.
        /// </summary>
        public Boolean isServerAndCuOnDifferentMachine;

        protected BooleanToHiddenVisibility visibilityConverter;

        private Expander securitySqlExpander;
        internal IDigitalSendingService mIDigitalSendingServiceClient;
        internal IXVEVO.Mfp.App.Web.Services.Framework.IBsiContainer mIBsiContainerClient;

        public HostMachineSettings serverHostSettings { get; set; }
        public HostMachineSettings cuHostSettings { get; set; }

        /// <summary>
        /// Exposes the base dirty map to code of this assembly.
        /// </summary>
        internal ObservableCollection<String> DirtyMapInternal { get { return _dirtyMap; } }

        public Boolean IsServerAndCuOnDifferentMachine { get { return isServerAndCuOnDifferentMachine; } set { isServerAndCuOnDifferentMachine = value; } }
        public CustomMessageBoxDialogResult MessageBoxResult { get; set; }
        internal Dictionary<String, Object> ComparisonInstanceDictionaryInternal { get { return _comparisonInstanceDictionary; } }

        public override Boolean Dirty 
        {
            // A changed check box or any entry in the dirty map makes the model dirty.
            get { return m_EncryptSqlConnectionChecked != loadedSqlEncryptionSetting || _dirtyMap.Count > 0; }
        }

        public override Boolean HasErrorConflict 
        {
            get { return _errorConflictMap.Count > 0; }
        }

        public Boolean IsEncryptSqlChecked { get { return m_EncryptSqlConnectionChecked; } set { m_EncryptSqlConnectionChecked = value; OnPropertyChanged("IsEncryptSqlChecked"); } }

        public Boolean LoadedIsEncryptSqlChecked
        {
            get { return loadedSqlEncryptionSetting; }
        }

        /// <summary>
        /// Has no setter, so GetData announces it by name after loading.
        /// </summary>
        public Boolean IsSqlCheckBoxEnabled
        {
            get { return loadedSqlExternalDatabaseSetting; }
        }


        public ObservableCollection<String> ExceptionsList { get { return m_ExceptionsList; } set { m_ExceptionsList = value; } }

        // Input for the TestSqlConnection
        private class TestSqlConnectionArguments
        {
            private Boolean encryptSqlConnection;

            public Boolean EncryptSqlConnection { get { return encryptSqlConnection; } }
        }

        /// <summary>
        /// Creates the model of the DSS security settings (SQL connection encryption, TLS of the DSS host) of the DSS
        /// <paramref name="dssNetworkId"/>.
        /// </summary>
        public ServiceSecurityDataModel(String dssNetworkId)
        {
            FriendlyClassName = "ServiceSecurityDataModel";
            m_Trace = new HPTrace(HPTrace.ConfigurationUtility, FriendlyClassName);
            m_DssNetworkId = dssNetworkId;
            m_ExceptionsList = new ObservableCollection<String>();
            m_BoolToHiddenVisibility = new BooleanToHiddenVisibility();
            visibilityConverter = m_BoolToHiddenVisibility;
            cuHostSettings = new HostMachineSettings();
            // Registers the model itself, not a copy, as the comparison instance.
            ComparisonInstanceDictionary[SECURITY_ENCRYPT_SQL_CONNECTION_KEY] = this;
        }

        /// <summary>
        /// Fetches the SQL connection settings and the TLS settings of the DSS host.
        /// </summary>
        public void GetData()
        {
            RunGetData(() =>
            {
                mIDigitalSendingServiceClient = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                dssSqlResponse = WebServiceHelper.Invoke(() => mIDigitalSendingServiceClient.GetSqlConnectionSettings(new GetSqlConnectionSettingsRequest()));
                // Both responses go into fields, so they stay available after the first delegate
                // returns.
                tlsResponse = WebServiceHelper.Invoke(() => mIDigitalSendingServiceClient.GetTLSSettings(new GetTLSSettingsRequest()));
            }, () =>
            {
                loadedSqlEncryptionSetting = dssSqlResponse.IsSqlConnectionEncrypted;
                loadedSqlExternalDatabaseSetting = dssSqlResponse.IsExternalDatabase;
                // The shown flag starts equal to the loaded one, so the check box does not make
                // the model dirty after loading.
                IsEncryptSqlChecked = loadedSqlEncryptionSetting;
                serverHostSettings = tlsResponse.hostSettings;
                // Compares the host of the DSS address with this machine's name, ignoring case. A
                // host equal to the machine name, or a loopback host such as localhost, counts as
                // the same machine; any other host counts as a different one.
                String dssHost = new Uri(DigitalSendingServiceProxy.ServiceAddress).Host;
                IsServerAndCuOnDifferentMachine = !String.Equals(dssHost, Environment.MachineName, StringComparison.OrdinalIgnoreCase)
                    && !new Uri(DigitalSendingServiceProxy.ServiceAddress).IsLoopback;
                OnPropertyChanged("IsSqlCheckBoxEnabled");
            });
        }

        /// <summary>
        /// A changed SQL connection encryption is first tested by the DSS, then set and finalized; the DSS service must then
        /// be restarted. A failed test fails SetData with the DSS's answer.
        /// </summary>
        public void SetData()
        {
            RunSetData(() =>
            {
                // An unchanged flag sends nothing and leaves the reboot flag alone.
                if (m_EncryptSqlConnectionChecked == loadedSqlEncryptionSetting)
                {
                    return;
                }
                mIDigitalSendingServiceClient = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                TestSqlConnectionRequest test = new TestSqlConnectionRequest();
                test.SqlConnectionEncrypted = m_EncryptSqlConnectionChecked;
                // The test runs before anything is set, so a failed test changes nothing on the
                // DSS.
                if (!WebServiceHelper.Invoke(() => mIDigitalSendingServiceClient.TestSqlConnection(test)).TestSucceeded)
                {
                    sqlFailureMessage = "The DSS cannot connect to its database with the SQL connection encryption " + (m_EncryptSqlConnectionChecked ? "on" : "off") + ".";
                    // The loaded flag is left as it was, so the model stays dirty.
                    throw new InvalidOperationException(sqlFailureMessage);
                }
                SetSqlConnectionEncryptionSettingRequest request = new SetSqlConnectionEncryptionSettingRequest();
                request.SqlConnectionEncryptionSetting = m_EncryptSqlConnectionChecked;
                // Set and finalize carry the same flag and run in this order.
                WebServiceHelper.Invoke(() => mIDigitalSendingServiceClient.SetSqlConnectionEncryptionSetting(request));
                FinalizeSqlEncryptionSettingRequest finalize = new FinalizeSqlEncryptionSettingRequest();
                finalize.SqlConnectionEncryptionSetting = m_EncryptSqlConnectionChecked;
                WebServiceHelper.Invoke(() => { mIDigitalSendingServiceClient.FinalizeSqlEncryptionSetting(finalize); return true; });
                // The loaded flag follows only after all three calls return, so the check box no
                // longer makes the model dirty.
                loadedSqlEncryptionSetting = m_EncryptSqlConnectionChecked;
                // Static and shared; ServiceConfigurationDataModel.SetData reads it after having
                // each data model send its settings, and then traces that the DSS service must be
                // restarted.
                ServiceConfigurationDataModel._dssServiceRequiresReboot = true;
                m_Trace.WriteTrace(TraceLevel.Info, "SQL connection encryption of DSS " + m_DssNetworkId + " set to " + loadedSqlEncryptionSetting);
            });
        }

    }
}
