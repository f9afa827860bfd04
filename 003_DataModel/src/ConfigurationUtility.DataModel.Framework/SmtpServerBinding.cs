/*
 * Binds an SMTP server to its settings UI and tracks what counts as changed. The binding reads the
 * server's usage order and credentials straight from the data source, and on each data-source
 * change records the user name and a copy of the usage settings as the loaded values. Dirty then
 * adds to the base check a comparison of the current usage settings with that copy, using the
 * value equality of SmtpServerUsageSettings.
 */
using System;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Net.Mail;
using IXVEVO.Common.Types.Internal;
using System.Runtime.CompilerServices;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.DataModel;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    internal partial class SmtpServerUsageSettings : ICloneable
    {
        public bool AllowEmailSmtpUsage
        {
            get;
            set;
        }

        public bool AllowInternetFaxSmtpUsage
        {
            get;
            set;
        }

        public bool AllowAlertSmtpUsage
        {
            get;
            set;
        }

        /// <summary>
        /// Copies the usage settings (the loaded copy the binding's Dirty compares with).
        /// </summary>
        public object Clone()
        {
            // All members are bools, so the memberwise copy is fully separate from the original.
            return MemberwiseClone();
        }

        /// <summary>
        /// Two usage settings are equal when they allow the same usages.
        /// </summary>
        public override bool Equals(object obj)
        {
            SmtpServerUsageSettings other = obj as SmtpServerUsageSettings;
            // Value equality over the three flags; null or another type is unequal.
            return other != null
                && AllowEmailSmtpUsage == other.AllowEmailSmtpUsage
                && AllowInternetFaxSmtpUsage == other.AllowInternetFaxSmtpUsage
                && AllowAlertSmtpUsage == other.AllowAlertSmtpUsage;
        }

        /// <summary>
        /// Hash of the allowed usages.
        /// </summary>
        public override int GetHashCode()
        {
            // Packs the flags into bits so equal settings hash alike: email and alert allowed
            // gives 1 | 4 = 5.
            return (AllowEmailSmtpUsage ? 1 : 0) | (AllowInternetFaxSmtpUsage ? 2 : 0) | (AllowAlertSmtpUsage ? 4 : 0);
        }
    }

    /// <summary>
    /// Jedi data model binding class to encapsulate Smtp Server Settings
    /// </summary>
    public class SmtpServerBinding : JediBindingBase
    {
        const string SMTPSERVER_SETTINGS_KEY = "SmtpServerSettings";
        const string SMPTSERVER_CREDENTIALS_KEY = "SmtpServerCredentials";
        const string SMTPSERVER_USAGE = "SmtpServerUsage";

        private ISmtpServer _dataSource;
        public ISmtpServer DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }
        public SmtpUsageOrder ServerUsageOrder
        {
            // Needs a data source with usage settings; it reads them on each call and keeps no
            // copy.
            get { return _dataSource.UsageSettings.UsageOrder; }
        }

        
    private ISmtpServer _loadedDataSource;
        private string _loadedUserName;

        /// <summary>
        /// Current usage settings; Dirty compares them with
        /// _smtpServerUsageBindingsLoadedDataSource.
        /// </summary>
        private SmtpServerUsageSettings _smtpServerUsageBindingsDataSource;
        private SmtpServerUsageSettings _smtpServerUsageBindingsLoadedDataSource;

        private int _priorityOrder;
        public int PriorityOrder
        {
            get { return _priorityOrder; }
            set { _priorityOrder = value; }
        }

        public string UserName
        {
            get
            {
                // A server without credentials reads as an empty user name; setting one then has
                // no effect.
                if ( null == _dataSource.Credentials )
                {
                    return string.Empty;
                }
                else
                {
                    return _dataSource.Credentials.UserName;
                }
            }
            set
            {
                if ( null != _dataSource.Credentials )
                {
                    _dataSource.Credentials.UserName = value;
                }
            }
        }

        /// <summary>
        /// Returns the loaded user name of the Smtp account
        /// </summary>
        public string LoadedUserName
        {
            get
            {
                return _loadedUserName;
            }
        }
        public IXVEVO.Common.System.Security.PasswordString Password
        {
            get
            {
                // Null rather than empty when there are no credentials, and a set is then ignored.
                if ( null == _dataSource.Credentials )
                {
                    return null;
                }
                else
                {
                    return _dataSource.Credentials.Password;
                }
            }
            set
            {
                if ( null != _dataSource.Credentials )
                {
                    _dataSource.Credentials.Password = value;
                }
            }
        }


        /// <summary>
        /// returns true if internet fax capability is true
        /// </summary>
        public bool ServerUsageStackPanelVisibility
        {
            get
            {
                // The getter returns true whatever the server supports.
                return true;
            }
        }
        private double mLowerBoundAsDouble;
        private double mUpperBoundAsDouble;
        public string RangeOfSmtpFileSize
        {
            get
            {
                // Uses the current culture and at most one decimal: bounds 1 and 12.5 give "1 -
                // 12.5" directly followed by the resource text.
                return String.Format( "{0} - {1}{2}",
                    mLowerBoundAsDouble.ToString( "0.#" ), mUpperBoundAsDouble.ToString( "0.#" ),
                            IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.Properties.Resources.SmtpServerMaximumMessageFileSize );
            }
        }

        /// <summary>
        /// Virtual dirty property
        /// </summary>
        public override bool Dirty
        {
            get
            {
                // A null current usage object leaves only the base check; a null loaded copy with
                // a current one counts as changed.
                return base.Dirty ||
                (_smtpServerUsageBindingsDataSource == null ? false : !_smtpServerUsageBindingsDataSource.Equals( _smtpServerUsageBindingsLoadedDataSource ));
            }
        }


        private static string[] LockConstraintNames;
        private static string[] ValidEntryConstraintNames;

        private HPTrace TraceLog;

        /// <summary>
        /// Takes the SMTP server as the new data source; its user name and the current usage settings are kept as the
        /// loaded ones.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as ISmtpServer;
            // UserName is read only when a source exists, since it dereferences the source; a null
            // source stores an empty name.
            _loadedUserName = (_dataSource == null) ? string.Empty : UserName;
            // Copies the usage settings as they stand now, not from newSource, so they must be set
            // before the source is.
            _smtpServerUsageBindingsLoadedDataSource = (_smtpServerUsageBindingsDataSource == null) ? null : (SmtpServerUsageSettings)_smtpServerUsageBindingsDataSource.Clone();
            // Names DataSource only, where the other bindings pass an empty name for all
            // properties.
            OnPropertyChanged("DataSource");
        }
    }
}
