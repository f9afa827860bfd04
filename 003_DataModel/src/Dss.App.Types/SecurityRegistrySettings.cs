/*
 * Reports whether SSL 3.0 and TLS 1.0 to 1.2 are enabled for client and server roles, keeping each
 * as a SecurityRegistryStatus. Each Is...Enabled property turns a status into a yes or no in which
 * NotSet counts as enabled. The matching status properties return the raw value for callers that
 * must tell NotSet from Enabled. The class also holds constants for building SCHANNEL protocol
 * registry key paths.
 */
namespace IXVEVO.Dss.App.Types
{
    using Microsoft.Win32;
    using IXVEVO.Common.System.Diagnostics;

    public class SecurityRegistrySettings
    {
        #region Enumerations

        /// <summary>
        /// Names the two DWORD values 0 and 1 as DisabledByDefault and Enabled.
        /// </summary>
        protected enum RegistryDwords
        {
            DisabledByDefault = 0,
            Enabled = 1
        }

        /// <summary>
        /// NotSet is the first member, so it equals 0, the default of any SecurityRegistryStatus
        /// field. A status field that is never assigned reads as NotSet, and its Is...Enabled
        /// property then returns true.
        /// </summary>
        public enum SecurityRegistryStatus
        {
            NotSet,
            Enabled,
            Absent,
            Disabled
        }

        #endregion

        #region Registry Strings

        //value of the security registry key
        public const string SecurityRegistryPath = @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\SecurityProviders\SCHANNEL\Protocols\";

        //client and server strings
        public const string Client = @"\Client";
        /// <summary>
        /// SecurityRegistryPath ends with a backslash and Client and Server begin with one. Joining
        /// path, protocol name and role therefore gives, for example, ...Protocols\TLS 1.2\Client.
        /// </summary>
        public const string Server = @"\Server";

        /// <summary>
        /// In C#, a const of type object can only be null.
        /// </summary>
        public const object DefaultValue = null;

        #endregion

        #region Private Variables

        private HPTrace trace = new HPTrace(HPTrace.VerticalSend, "SecurityRegistrySettings");
        
        private SecurityRegistryStatus ssl30Client;
        private SecurityRegistryStatus ssl30Server;
        private SecurityRegistryStatus tls10Client;
        private SecurityRegistryStatus tls10Server;
        private SecurityRegistryStatus tls11Client;
        private SecurityRegistryStatus tls11Server;
        private SecurityRegistryStatus tls12Client;
        private SecurityRegistryStatus tls12Server;

        private bool isTLS11AndTLS12Supported;

        #endregion

        #region Protocol Strings

        /// <summary>
        /// Protocol names meant to sit between SecurityRegistryPath and Client or Server. Each name
        /// keeps the space before the version number.
        /// </summary>
        public class Protocol
        {
            public const string TLS12 = "TLS 1.2";
            public const string TLS11 = "TLS 1.1";
            public const string TLS10 = "TLS 1.0";
            public const string SSL30 = "SSL 3.0";
            public const string SSL20 = "SSL 2.0";

        }

        #endregion

        #region Singleton

        public static SecurityRegistrySettings Instance
        {
            get;
        }

        #endregion     

        #region Public Properties
        /// <summary>
        /// Returns true for Enabled or NotSet and false for Absent or Disabled, so NotSet gives
        /// true and Disabled gives false. The other Is...Enabled properties follow the same rule.
        /// </summary>
        public bool IsSSL30ClientEnabled
        {
            get
            {
                return ssl30Client == SecurityRegistryStatus.Enabled || ssl30Client == SecurityRegistryStatus.NotSet;
            }
        }

        public bool IsSSL30ServerEnabled
        {
            get
            {
                return ssl30Server == SecurityRegistryStatus.Enabled || ssl30Server == SecurityRegistryStatus.NotSet;
            }
        }

        /// <summary>
        /// Returns the raw status, which lets a caller tell NotSet from an explicit Enabled;
        /// IsSSL30ClientEnabled reports both as true.
        /// </summary>
        public SecurityRegistryStatus SSL30Client
        {
            get
            {
                return ssl30Client;
            }
        }

        public SecurityRegistryStatus SSL30Server
        {
            get
            {
                return ssl30Server;
            }
        }

        public bool IsTLS10ClientEnabled
        {
            get
            {
                return tls10Client == SecurityRegistryStatus.Enabled || tls10Client == SecurityRegistryStatus.NotSet;
            }
        }

        public bool IsTLS10ServerEnabled
        {
            get
            {
                return tls10Server == SecurityRegistryStatus.Enabled || tls10Server == SecurityRegistryStatus.NotSet;
            }
        }

        public SecurityRegistryStatus TLS10Client
        {
            get
            {
                return tls10Client;
            }
        }

        public SecurityRegistryStatus TLS10Server
        {
            get
            {
                return tls10Server;
            }
        }

        public bool IsTLS11ClientEnabled
        {
            get
            {
                return tls11Client == SecurityRegistryStatus.Enabled || tls11Client == SecurityRegistryStatus.NotSet;
            }
        }

        public bool IsTLS11ServerEnabled
        {
            get
            {
                return tls11Server == SecurityRegistryStatus.Enabled || tls11Server == SecurityRegistryStatus.NotSet;
            }
        }

        public SecurityRegistryStatus TLS11Client
        {
            get
            {
                return tls11Client;
            }
        }

        public SecurityRegistryStatus TLS11Server
        {
            get
            {
                return tls11Server;
            }
        }

        public bool IsTLS12ClientEnabled
        {
            get
            {
                return tls12Client == SecurityRegistryStatus.Enabled || tls12Client == SecurityRegistryStatus.NotSet;
            }
        }

        public bool IsTLS12ServerEnabled
        {
            get
            {
                return tls12Server == SecurityRegistryStatus.Enabled || tls12Server == SecurityRegistryStatus.NotSet;
            }
        }

        public SecurityRegistryStatus TLS12Client
        {
            get
            {
                return tls12Client;
            }
        }

        public SecurityRegistryStatus TLS12Server
        {
            get
            {
                return tls12Server;
            }
        }

        /// <summary>
        /// Held in its own field rather than computed from the TLS 1.1 and 1.2 statuses.
        /// </summary>
        public bool IsTLS11AndTLS12Supported
        {
            get { return isTLS11AndTLS12Supported; }
        }

        #endregion
    }
}
