/*
 * Shows one configured credential and keeps a separate loaded copy of it for dirty checks. The
 * credential sits in one of three slots (Simple, Domain, Novell) chosen by its type, and UserName
 * and Password read and write through the slot of the current CredentialType. UpdateCurrentValues
 * fills the current and loaded slots and registers the loaded ones in the base class comparison
 * dictionary, which the dirty validation rules read.
 */
using System.Collections.Generic;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.Security;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class CredentialsBinding : JediBindingBase, IDirtyValidationRuleComparer
    {
        #region Constants

        /// <summary>
        /// Keys of the comparison dictionary; the validation rules look the loaded values up under
        /// them.
        /// </summary>
        private const string CREDENTIAL_TYPE_KEY = "CredentialType";
        private const string SIMPLE_KEY = "Simple";
        private const string DOMAIN_KEY = "Domain";
        private const string NOVELL_KEY = "Novell";

        #endregion Constants

        #region Private Data

        private IConfiguredCredential _dataSource;
        /// <summary>
        /// The owner's list is stored by reference, so later changes the owner makes to it show
        /// here.
        /// </summary>
        private List<CredentialTypes> _supportedCredentialTypes;
        private CredentialTypes _credentialType;
        /// <summary>
        /// Type at load time, which the dirty rules read through the CredentialType key.
        /// </summary>
        private CredentialTypes _loadedCredentialType;
        private CredentialTypeToBoolean _credentialTypeToBoolean;

        /// <summary>
        /// Each current/loaded pair holds the credential and its loaded clone. Only the pair of the
        /// loaded type is set; the others are null.
        /// </summary>
        private ISimpleCredential _simpleCredential;
        private ISimpleCredential _loadedSimpleCredential;
        private IDomainCredential _domainCredential;
        private IDomainCredential _loadedDomainCredential;
        private INovellCredential _novellCredential;
        private INovellCredential _loadedNovellCredential;

        #endregion Private Data

        /// <summary>
        /// Creates the binding for a destination that accepts the credential types <paramref name="supportedCredentialTypes"/>.
        /// </summary>
        public CredentialsBinding(List<CredentialTypes> supportedCredentialTypes)
        {
            _supportedCredentialTypes = supportedCredentialTypes;
            _credentialTypeToBoolean = new CredentialTypeToBoolean();
        }

        /// <summary>
        /// Shows the configured credential <paramref name="newSource"/>: its type and its credential become the current
        /// values, and independent copies of them the loaded values the dirty rules compare against (under the keys
        /// CredentialType - this binding's LoadedCredentialType -, Simple, Domain and Novell).
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as IConfiguredCredential;
            // A null source, or one that is not a configured credential, falls back to the Simple
            // type with no credential.
            _credentialType = _dataSource == null ? CredentialTypes.Simple : _dataSource.CredentialType;
            _loadedCredentialType = _credentialType;
            ISimpleCredential credential = _dataSource == null ? null : _dataSource.Credential;
            // The loaded value is a clone, so edits made through the current credential leave it
            // unchanged for comparison.
            ISimpleCredential loadedCredential = credential == null ? null : (ISimpleCredential)credential.Clone();
            _simpleCredential = _credentialType == CredentialTypes.Simple ? credential : null;
            _loadedSimpleCredential = _credentialType == CredentialTypes.Simple ? loadedCredential : null;
            // Cast with as: a credential that does not implement the Domain (or, below, Novell)
            // interface leaves that slot null.
            _domainCredential = _credentialType == CredentialTypes.Domain ? credential as IDomainCredential : null;
            _loadedDomainCredential = _credentialType == CredentialTypes.Domain ? loadedCredential as IDomainCredential : null;
            _novellCredential = _credentialType == CredentialTypes.Novell ? credential as INovellCredential : null;
            _loadedNovellCredential = _credentialType == CredentialTypes.Novell ? loadedCredential as INovellCredential : null;
            // Indexer assignment replaces earlier entries, so a reload does not leave stale loaded
            // values behind.
            ComparisonInstanceDictionary[CREDENTIAL_TYPE_KEY] = this;
            ComparisonInstanceDictionary[SIMPLE_KEY] = _loadedSimpleCredential;
            ComparisonInstanceDictionary[DOMAIN_KEY] = _loadedDomainCredential;
            ComparisonInstanceDictionary[NOVELL_KEY] = _loadedNovellCredential;
            // An empty property name tells WPF bindings that every property changed.
            OnPropertyChanged(string.Empty);
        }

        #region Public Properties

        public IConfiguredCredential DataSource
        {
            get { return _dataSource; }
            // Setting goes through DataSourceContract, which clears the dirty map and calls
            // UpdateCurrentValues.
            set { DataSourceContract = value; }
        }

        public List<CredentialTypes> SupportedCredentialTypes
        {
            get { return _supportedCredentialTypes; }
        }

        public CredentialTypes CredentialType
        {
            get { return _credentialType; }
            // Changing the type does not refill the slots. After a Simple credential is switched
            // to Domain, DomainCredential stays null, UserName reads null and writes are dropped
            // until a new source is loaded.
            set { _credentialType = value; }
        }

        public CredentialTypes LoadedCredentialType
        {
            get { return _loadedCredentialType; }
        }

        public string UserName
        {
            get
            {
                // Any type other than Domain or Novell, Simple included, uses the Simple slot.
                switch (_credentialType)
                {
                    case CredentialTypes.Domain:
                        return _domainCredential != null ? _domainCredential.UserName : null;
                    case CredentialTypes.Novell:
                        return _novellCredential != null ? _novellCredential.UserName : null;
                    default:
                        return _simpleCredential != null ? _simpleCredential.UserName : null;
                }
            }
            set
            {
                // A write is ignored when the selected slot holds no credential.
                switch (_credentialType)
                {
                    case CredentialTypes.Domain:
                        if (_domainCredential != null)
                            _domainCredential.UserName = value;
                        break;
                    case CredentialTypes.Novell:
                        if (_novellCredential != null)
                            _novellCredential.UserName = value;
                        break;
                    default:
                        if (_simpleCredential != null)
                            _simpleCredential.UserName = value;
                        break;
                }
            }
        }

        public PasswordString Password
        {
            get
            {
                switch (_credentialType)
                {
                    case CredentialTypes.Domain:
                        return _domainCredential != null ? _domainCredential.Password : null;
                    case CredentialTypes.Novell:
                        return _novellCredential != null ? _novellCredential.Password : null;
                    default:
                        return _simpleCredential != null ? _simpleCredential.Password : null;
                }
            }
            set
            {
                switch (_credentialType)
                {
                    case CredentialTypes.Domain:
                        if (_domainCredential != null)
                            _domainCredential.Password = value;
                        break;
                    case CredentialTypes.Novell:
                        if (_novellCredential != null)
                            _novellCredential.Password = value;
                        break;
                    default:
                        if (_simpleCredential != null)
                            _simpleCredential.Password = value;
                        break;
                }
            }
        }

        public ISimpleCredential SimpleCredential
        {
            get { return _simpleCredential; }
        }

        public IDomainCredential DomainCredential
        {
            get { return _domainCredential; }
        }

        public INovellCredential NovellCredential
        {
            get { return _novellCredential; }
        }

        #endregion Public Properties
    }
}
