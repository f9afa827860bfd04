using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using System.Windows.Controls;
using IXVEVO.Mfp.Support;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Jedi.Fax;
using IXVEVO.Dss.App.ConfigurationUtility.Shared.Customize;
using IXVEVO.Dss.App.Types.CustomizeDevice;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.ConfigurationUtility.Properties;
using IXVEVO.Mfp.Types;
using System.Windows.Data;
using System.Windows;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.Pja.Jobs;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Dss.App.ConfigurationUtility.Views;
using IXVEVO.Dss.App.ConfigurationUtility.Common;
using IXVEVO.Common.System.Security;
using System.Windows.Markup;
using IXVEVO.Dss.App.Helpers;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Validation rule for entered PIN
    /// </summary>
    partial class SecurityPinRule : ValidationRule
    {
        #region Private Members
        private bool _localizeDescription = true;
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
    }
}
