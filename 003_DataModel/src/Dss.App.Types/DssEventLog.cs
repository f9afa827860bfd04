/*
 * Bundles four logging values for a caller: its type name, its fully qualified operation name, a
 * component code and a localized list manager. Every property is get-only, so these values can
 * only be assigned from inside the class.
 */
namespace IXVEVO.Dss.App.Types
{
    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Mfp.App.Framework;
    using IXVEVO.Mfp.App.Framework.Security;

    /// <summary>
    /// Provides variables common within the Digital Send Solution for EventLogging
    /// </summary>
    public class DssEventLog
    {
        #region Private Members
        /// <summary>
        /// Kept as a uint constant, the same type as ComponentCode, and fixed at compile time.
        /// </summary>
        private const uint DigitalSendSubsystem = 0x440000u;
        private string mCallingTypeName;
        private string mFullyQualifiedLoggableOperation;
        private uint mComponentCode;
        private LocalizedListManager mLocalizedListManager;
        #endregion

        #region Properties
        public string CallingTypeName
        {
            get { return mCallingTypeName; }
        }

        public string FullyQualifiedLoggableOperation
        {
            get { return mFullyQualifiedLoggableOperation; }
        }

        public uint ComponentCode
        {
            get { return mComponentCode; }
        }

        public LocalizedListManager ListManager
        {
            get { return mLocalizedListManager; }
        }

        #endregion        
    }
}
