using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using IXVEVO.Common.System;
using IXVEVO.Common.System.Security;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// popup specific parameters.  contained in the PopupLaunchCommand and Popup classes to pass
    /// parameters between the PopupLaunchCommand and PopupDialog.Show methods
    /// </summary>
    public class PopupParameters
    {
        public IHPControlHelper ControlHelper { get; set; }
        public HPHardKeyState StartKeyState { get; set; }
        public FormType TypeOfForm { get; set; }
        public string PopupName { get; set; }
    }

    /// <summary>
    /// popup specific parameters used to launch credential screen as a popup.  contained in the PopupLaunchCommand and Popup classes to pass
    /// parameters between the PopupLaunchCommand and PopupDialog.Show methods
    /// </summary>
    public class ShowCredentialScreenLaunchParameters : PopupParameters
    {
        #region Fields

        private bool mRunAuthentication;
        private IConfiguredCredential mConfiguredCredential;

        //thread-safe event helper for ConfiguredCredentialChanged event
        private ThreadSafeEventHelper mConfiguredCredentialChangedHelper = new ThreadSafeEventHelper();
        private bool mRunValidationCommand;
        private List<AsyncCredentialScreenComplete> mCallbacks;

        #endregion

        #region Properties

        public bool PropogateStopKey { get; set; }
        public CredentialScreenResult ScreenResult { get; set; }
        public ICredentialSession Session { get; set; }

        public bool RunAuthentication
        {
            get { return this.mRunAuthentication; }
            set { this.mRunAuthentication = value; }
        }

        public IConfiguredCredential ConfiguredCredential
        {
            get { return this.mConfiguredCredential; }
            set
            {
                if (this.mConfiguredCredential != value)
                {
                    this.mConfiguredCredential = value;
                    this.mConfiguredCredentialChangedHelper.Raise(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler ConfiguredCredentialChanged
        {
            add
            {
                this.mConfiguredCredentialChangedHelper.AddHandler( value );
            }

            remove
            {
                this.mConfiguredCredentialChangedHelper.RemoveHandler( value );
            }
        }

        public bool RunValidationCommand
        {
            get { return this.mRunValidationCommand; }
            set { this.mRunValidationCommand = value; }
        }

        #endregion
    }
}
