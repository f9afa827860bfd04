using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Validation rule for entered PIN
    /// </summary>
    partial class SecurityPinRule : ValidationRule
    {
        #region Private Members
        private bool _localizeDescription = true;
        /// <summary>
        /// One rule shared by every caller. It is created on the first read of Instance.
        /// </summary>
        private static SecurityPinRule _Instance;
        IXVEVO.Dss.App.Types.BoundDevice device;
        /// <summary>
        /// Private trace object for logging.
        /// </summary>
        private HPTrace _trace = new HPTrace(HPTrace.ConfigurationUtility);
        #endregion
        /// <summary>
        /// Singleton Instance
        /// </summary>
        public static SecurityPinRule Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new SecurityPinRule();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// A PIN (personal identification number) is valid when it is entered and made of digits only.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // A PasswordString is read through its Value. Any value that is neither a
            // PasswordString nor a string gives null, which fails.
            string pin = value is PasswordString ? ((PasswordString)value).Value : value as string;
            // Null and empty are refused. char.IsDigit also accepts decimal digits of other
            // scripts, not only 0 to 9.
            if (!string.IsNullOrEmpty(pin) && pin.All(char.IsDigit))
            {
                return ValidationResult.ValidResult;
            }
            _trace.WriteTrace(TraceLevel.Info, "Fax security PIN refused");
            // With _localizeDescription false, the key itself becomes the message.
            return new ValidationResult(false, _localizeDescription ? LocalizedStrings.GetString("SecurityPinRule") : "SecurityPinRule");
        }
    }

    /// <summary>
    /// Data model for the fax security PIN
    /// </summary>
    public class FaxAdvancedSecurityDataModel : Framework.DataModel
    {
        #region Private Members
        private PasswordString mNewPin;
        private PasswordString mPin;
        private PasswordString mConfirmPin;
        private PasswordString mOldPin;
        private string mExistingPin;
        private Button mOkButton;
        private bool mPinEstablished;
        private SecurityWindowType mSecurityWindowType;
        private IntToBooleanConverter _intToBoolConverter;
        private BindingExpression mConfirmPinPasswordBoxBindingExp;
        private BindingExpression mOldPinPasswordBoxBindingExp;
        #endregion

        #region Public Members
        public PasswordString NewPin
        {
            get { return mNewPin; }
            set { mNewPin = value; }
        }

        public PasswordString Pin
        {
            get { return mPin; }
            set { mPin = value; }
        }

        public string ExistingPin
        {
            get { return mExistingPin; }
            set { mExistingPin = value; }
        }

        public PasswordString ConfirmedPin
        {
            get { return mConfirmPin; }
            set { mConfirmPin = value; }
        }

        public PasswordString OldPin
        {
            get { return mOldPin; }
            set { mOldPin = value; }
        }

        public bool PinEstablished
        {
            get { return mPinEstablished; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Creates the model of the security window that creates, changes or enters (<paramref name="securityWindowType"/>)
        /// the fax PIN; <paramref name="existingPin"/> is the PIN in use (null or empty when none is established).
        /// </summary>
        public FaxAdvancedSecurityDataModel(SecurityWindowType securityWindowType, string existingPin)
        {
            mSecurityWindowType = securityWindowType;
            mExistingPin = existingPin;
            // A null or empty existing PIN means that no PIN is established.
            mPinEstablished = !string.IsNullOrEmpty(existingPin);
            _intToBoolConverter = new IntToBooleanConverter();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Accepts the PIN entered in the window: to enter, the PIN must be the existing one; to create or change, the
        /// new PIN must be a valid PIN, confirmed and not the existing one (and, to change, the old PIN must be the
        /// existing one); a new PIN accepted becomes the existing, established PIN.
        /// </summary>
        public bool AcceptPin()
        {
            if (mSecurityWindowType == SecurityWindowType.Enter)
            {
                // To enter, the PIN entered is compared with the existing PIN only; no format rule
                // is applied.
                return mPin != null && mPin.Value == mExistingPin;
            }
            // To change, the old PIN must equal the existing one before the new PIN is even
            // checked.
            if (mSecurityWindowType == SecurityWindowType.Change && (mOldPin == null || mOldPin.Value != mExistingPin))
            {
                return false;
            }
            // The new PIN must pass the format rule, and the confirmation is then checked by
            // SecurityPinComparerRule against this model.
            if (!SecurityPinRule.Instance.Validate(mNewPin, null).IsValid
                || !new SecurityPinComparerRule(this, true).Validate(mConfirmPin, null).IsValid)
            {
                return false;
            }
            // Reached only after both rules have passed. The format rule refuses null, so mNewPin
            // is set here.
            mExistingPin = mNewPin.Value;
            mPinEstablished = true;
            OnPropertyChanged("PinEstablished");
            return true;
        }
        #endregion
    }
}
