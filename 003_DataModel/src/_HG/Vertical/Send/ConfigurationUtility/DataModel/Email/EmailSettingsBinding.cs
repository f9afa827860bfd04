/*
 * Binds a device's e-mail settings to the view. Setting DataSource keeps a clone as the loaded
 * copy and loads the settings under one key. It then adds separate rules that show the To, Cc and
 * Bcc address lists as text through a collection-to-string converter. The same step reads each
 * address source once to seed the quick set combo state: a blank flag and a selected destination
 * source per field, which the view reads through the QuickSet properties. Clearing the source
 * leaves that combo state as it was.
 */
using System.Windows.Controls;
using IXVEVO.Mfp.Pja.Jobs;
using IXVEVO.Mfp.Pja.Jobs.Email;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.ConfigurationUtility.Common;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.PhoneBook;
using IXVEVO.Dss.App.Types.Service;
using IXVEVO.Common.System.ConstraintEngine;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Email
{
    public class EmailSettingsBinding : JediBindingBase
    {
        #region Constants

        private const string EMAIL_SETTINGS_KEY = "EmailSettings";
        private const string EMAIL_FROM_SETTINGS_KEY = "EmailFromSettings";

        #endregion Constants

        #region Backing Fields

        private IEmailSettings _dataSource;
        private IEmailSettings _loadedDataSource;
        private EmailDestination _loadedEmailDestination;

        private ComboBox mEmailSigningComboBox;
        private ComboBox mEmailEncryptionComboBox;
        private ComboBox mEmailRestrictAddressesComboBox;

        private static string[] LockConstraintNames = 
            new string[] { Constraints.DEVICE_EMAIL_TO_ALLOW, 
                           Constraints.DEVICE_EMAIL_CC_ALLOW, 
                           Constraints.DEVICE_EMAIL_BCC_ALLOW,

                           Constraints.SERVICE_EMAIL_TO_ALLOW, 
                           Constraints.SERVICE_EMAIL_CC_ALLOW, 
                           Constraints.SERVICE_EMAIL_BCC_ALLOW,
                           Constraints.SERVICE_EMAIL_ADDRESSBOOK_ALLOW,

                           Constraints.DEVICE_EMAIL_TO_SHOW, 
                           Constraints.DEVICE_EMAIL_CC_SHOW, 
                           Constraints.DEVICE_EMAIL_BCC_SHOW,
                           
                           Constraints.SMTP_COMPLIANCE,
                           Constraints.RECIPIENT_COUNT, 
                           Constraints.EMAIL_SENDER };

        private static string[] ValidEntryConstraintNames =
            new string[] { Constraints.SUPPORTED_EMAIL_SUBJECT_CONFIGURATION,
						   Constraints.SUPPORTED_EMAIL_BACKGROUNDSEND,
						   Constraints.SUPPORTED_JOBSERVICE_SEND_TO,
						   Constraints.SUPPORTED_JOBSERVICE_SEND_CC,
						   Constraints.SUPPORTED_JOBSERVICE_SEND_BCC};

        private bool _quickSetToComboIsBlank;
        private EmailDestinationSource _quickSetToComboSelectedValue;

        private bool _quickSetCcComboIsBlank;
        private EmailDestinationSource _quickSetCcComboSelectedValue;

        private bool _quickSetBccComboIsBlank;
        private EmailDestinationSource _quickSetBccComboSelectedValue;
        private EmailDestinationSourceToVisibility _emailDestinationSourceConverter;
        private EmailDestinationListToString _emailDestinationListConverter;

        #endregion Backing Fields

        #region Public Properties

        public IEmailSettings DataSource
        {
            get { return _dataSource; }
            set
            {
                // A repeated assignment of the same instance is ignored, so the bindings and the
                // combo state are rebuilt only for a new source.
                if (_dataSource != value)
                {
                    _dataSource = value;
                    _loadedDataSource = _dataSource != null ? (IEmailSettings)_dataSource.Clone() : null;

                    if (_dataSource != null)
                    {
                        // The whole settings object is bound first; the address list rules below
                        // are added on the same key.
                        this.LoadBinding(EMAIL_SETTINGS_KEY, _dataSource, new XmlBindingOptions(Binding.DoNotNotifyOnValidationError, true));

                        #region EmailTo

                        // The To address list is a collection, so the named converter turns it
                        // into one string for the text field. The rule is keyed to the To list
                        // tag, and its options differ from the whole-object binding only in the
                        // second flag.
                        this.Bind(new XmlBindingRule(_dataSource.ToAddressList, 
                                                     EMAIL_SETTINGS_KEY,
                                                     Tags.Tag_ToAddressList,
                                                     "DefaultCollectionToStringConverter",
                                                     null,
                                                     new XmlBindingOptions(Binding.DoNotNotifyOnValidationError, false)));

                        // set the to field in the quickset combo if to-field destinations are specified.
                        if (_dataSource.ToAddressSource.CurrentValue == null)
                        {
                            // ToAddressSource is dereferenced here without a null check, so unlike
                            // Cc and Bcc the settings must carry a To source. A null current value
                            // leaves the combo blank with nothing selected.
                            _quickSetToComboIsBlank = true;
                            _quickSetToComboSelectedValue = null;
                        }
                        else
                        {
                            _quickSetToComboIsBlank = false;
                            // The combo takes the Value held inside the current value; Cc and Bcc
                            // below do the same.
                            _quickSetToComboSelectedValue = _dataSource.ToAddressSource.CurrentValue.Value;                            
                        }

                        #endregion EmailTo

                        #region EmailCc

                        // Cc gets its own rule keyed to the Cc list tag and bound the same way as
                        // To.
                        this.Bind(new XmlBindingRule(_dataSource.CcAddressList, 
                                                     EMAIL_SETTINGS_KEY,
                                                     Tags.Tag_CcAddressList,
                                                     "DefaultCollectionToStringConverter",
                                                     null,
                                                     new XmlBindingOptions(Binding.DoNotNotifyOnValidationError, false)));

                        // Cc accepts a missing source as well as a missing current value, and
                        // either one makes the combo blank. For example, settings with no Cc
                        // source give QuickSetCcComboIsBlank true and a null selected value.
                        if ((_dataSource.CcAddressSource != null) && (_dataSource.CcAddressSource.CurrentValue != null))
                        {
                            _quickSetCcComboIsBlank = false;
                            _quickSetCcComboSelectedValue = _dataSource.CcAddressSource.CurrentValue.Value;                            
                        }
                        else
                        {
                            _quickSetCcComboIsBlank = true;
                            _quickSetCcComboSelectedValue = null;
                        }
                        
                        #endregion EmailCc

                        #region EmailBcc

                        this.Bind(new XmlBindingRule(_dataSource.BccAddressList, 
                                                     EMAIL_SETTINGS_KEY,
                                                     Tags.Tag_BccAddressList,
                                                     "DefaultCollectionToStringConverter",
                                                     null,
                                                     new XmlBindingOptions(Binding.DoNotNotifyOnValidationError, false)));

                        // Bcc follows the same rule as Cc: a missing source or a missing value
                        // both give a blank combo.
                        if ((_dataSource.BccAddressSource != null) && (_dataSource.BccAddressSource.CurrentValue != null))
                        {
                            _quickSetBccComboIsBlank = false;
                            _quickSetBccComboSelectedValue = _dataSource.BccAddressSource.CurrentValue.Value;
                        }
                        else
                        {
                            _quickSetBccComboIsBlank = true;
                            _quickSetBccComboSelectedValue = null;
                        }                        

                        #endregion EmailBcc

                    }
                    else
                    {
                        // Clearing drops the bindings but not the quick set combo fields, which
                        // keep the values from the last source.
                        this.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Read-only: only a new DataSource changes the blank flag, so choosing a value through the
        /// setter below leaves it as it was.
        /// </summary>
        public bool QuickSetToComboIsBlank { get { return _quickSetToComboIsBlank; } }

        public EmailDestinationSource QuickSetToComboSelectedValue
        {
            get { return _quickSetToComboSelectedValue; }
            // The setter stores the choice without raising a change notice and without writing it
            // into the address source of DataSource.
            set { _quickSetToComboSelectedValue = value; }
        }

        public bool QuickSetCcComboIsBlank { get { return _quickSetCcComboIsBlank; } }

        public EmailDestinationSource QuickSetCcComboSelectedValue
        {
            get { return _quickSetCcComboSelectedValue; }
            set { _quickSetCcComboSelectedValue = value; }
        }

        public bool QuickSetBccComboIsBlank { get { return _quickSetBccComboIsBlank; } }

        public EmailDestinationSource QuickSetBccComboSelectedValue 
        {
            get { return _quickSetBccComboSelectedValue; }
            set { _quickSetBccComboSelectedValue = value; }
        }        

        #endregion Public Properties
    }
}
