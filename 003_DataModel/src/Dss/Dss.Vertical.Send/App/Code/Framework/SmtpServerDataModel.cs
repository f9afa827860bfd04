using System;
using System.Collections.Generic;
using System.Net.Mime;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Net.Mail;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Email;

using System.ServiceModel;
using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Base arguments shared by the validation and find events of an SMTP server.
    /// </summary>
    public class SmtpServerOperationCompleteEventArgs : EventArgs
    {
        private String _operationId;
        private OperationResults _result;
        private String _details;

        public String OperationId { get; set; }

        public OperationResults Result { get; set; }

        public String Details { get; set; }
    }

    /// <summary>
    /// Event arguments for the <see cref="SmtpServerDataModel.ValidationComplete">ValidationComplete</see> event.
    /// This class was created to enhance and organize the data passed with the Validation Complete event
    /// so it is easier for code to access it.
    /// </summary>
    public class ValidateSmtpServerCompleteEventArgs : SmtpServerOperationCompleteEventArgs
    {
        private ValidateSMTPServerResults _validateSmtpResult;

        /// <summary>
        /// Gets a storage container for items holding the results of validating the SMTP Server.
        /// </summary>
        public ValidateSMTPServerResults ValidateSmtpServerResult { get; set; }
    }

    /// <summary>
    /// Event arguments for the <see cref="SmtpServerDataModel.FindComplete">FindComplete</see> event.
    /// This class was created to enhance and organize the data passed with the FindComplete event
    /// so it is easier for code to access it.
    /// </summary>
    public class FindSmtpServersCompleteEventArgs : SmtpServerOperationCompleteEventArgs
    {
        private HPTrace _trace;
        /// <summary>
        /// Created with the instance and get-only, so FoundSmtpServers is never null. Callers fill
        /// the list rather than replace it.
        /// </summary>
        private List<ISmtpServer> _foundSmtpServers = new List<ISmtpServer>();

        /// <summary>
        /// Gets a storage container for items holding the results of find SMTP servers.
        /// </summary>
        public List<ISmtpServer> FoundSmtpServers { get { return _foundSmtpServers; } }
    }

    /// <summary>
    /// DataModel for an SmtpServerConfiguration
    /// Used for both device and preference
    /// </summary>
    public class SmtpServerDataModel : DataModel, IEmailServiceCallback
    {
        private HPTrace _trace;
        private ISmtpServerConfigurationDataModel _smtpServerConfigurationParent;
        private SmtpServerBinding _smtpServerBinding;
        private DataModelConflictHelper _conflictHelper;
        private IConflictMonitor _smtpServerConflictMonitor;

        private String _testAddress;
        private SMTPServerSettings _serverSettings;

        /// <summary>
        /// Event handler indicating the Validation is complete.
        /// </summary>
        public event EventHandler<ValidateSmtpServerCompleteEventArgs> ValidationComplete;

        /// <summary>
        /// Event handler indicating the Find is complete.
        /// </summary>
        public event EventHandler<FindSmtpServersCompleteEventArgs> FindComplete;

        /// <summary>
        /// Creates the model of the SMTP server <paramref name="serverSettings"/> listed by <paramref name="smtpServerConfigurationParent"/>.
        /// </summary>
        public SmtpServerDataModel(ISmtpServerConfigurationDataModel smtpServerConfigurationParent, SMTPServerSettings serverSettings)
        {
            _trace = new HPTrace(HPTrace.ConfigurationUtility, "SmtpServerDataModel");
            _smtpServerConfigurationParent = smtpServerConfigurationParent;
            // May be null for the "none" entry of a list. SmtpServerAddress then reads as empty.
            _serverSettings = serverSettings;
            _smtpServerBinding = new SmtpServerBinding();
            _conflictHelper = new DataModelConflictHelper();
        }

        /// <summary>
        /// The settings of the server as the System Configuration service holds them.
        /// </summary>
        public SMTPServerSettings ServerSettings { get { return _serverSettings; } }

        /// <summary>
        /// The network address (host name or IP address) of the server; empty for the "none" entry of a list.
        /// </summary>
        public String SmtpServerAddress
        {
            // Reads as empty, never null, when no settings are held.
            get { return _serverSettings == null ? String.Empty : _serverSettings.NetworkID; }
            set
            {
                // Only set this on a model created with non-null settings, because the value is
                // written into them.
                _serverSettings.NetworkID = value;
                OnPropertyChanged("SmtpServerAddress");
            }
        }

        public SmtpServerBinding SmtpServerBinding { get { return _smtpServerBinding; } }
        public IConflictMonitor SmtpServerConflictMonitor { get { return _smtpServerConflictMonitor; } }

        public override Boolean Dirty
        {
            // Only the binding counts. Changing TestAddress never makes the model dirty.
            get { return _smtpServerBinding.Dirty; }
        }

        public override Boolean HasErrorConflict
        {
            get { return _conflictHelper.ContainsErrorConflict; }
        }

        public String TestAddress
        {
            get { return _testAddress; }
            set
            {
                // TestAddress is kept outside the server settings and only raises a change.
                _testAddress = value;
                OnPropertyChanged("TestAddress");
            }
        }
    }
}
