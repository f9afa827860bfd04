using System.Xml.Serialization;
using IXVEVO.Common.System.Diagnostics;

using IXVEVO.Common.System;
using IXVEVO.Common.System.Security;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// This is the definition of the CredentialScreenPopupLaunchCommand class
    /// </summary>
    /// <remarks>
    /// This is the concrete implementation of a command, used to launch a popup on the control panel
    /// </remarks>
    public class CredentialScreenPopupLaunchCommand : DialogLaunchCommand
    {
        private IConfiguredCredential mConfiguredCredential;

        /// <summary>
        /// SessionId returns 0 on every read; this class keeps no session state of its own.
        /// </summary>
        public int SessionId
        {
            get
            {

                return 0;

            }
        }

        /// <summary>
        /// Stores the credential reference exactly as given, null included; nothing here checks or
        /// copies it.
        /// </summary>
        public IConfiguredCredential ConfiguredCredential
        {
            get
            {
                return this.mConfiguredCredential;
            }
            set
            {
                this.mConfiguredCredential = value;
            }
        }
    }
}
