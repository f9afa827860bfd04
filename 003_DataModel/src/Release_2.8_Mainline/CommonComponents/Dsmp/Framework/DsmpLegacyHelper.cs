using System;

namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// Wraps the native legacy protocol helper.
    /// </summary>
    public partial class DsmpLegacyHelper : IDisposable
    {
        private IntPtr LegacyHelper;
        private bool mDisposed;
        private static readonly string mHexDigits;

        /// <summary>
        /// Creates the native helper (IXVEVO.Dss.App.Dsmp.LegacyHelper.dll).
        /// </summary>
        public DsmpLegacyHelper()
        {
            LegacyHelper = NativeMethods.LegacyHelperImplInit();
        }

        /// <summary>
        /// Deletes the native helper.
        /// </summary>
        public void Dispose()
        {
            // Second and later calls do nothing.
            if (!mDisposed)
            {
                // An IntPtr.Zero handle is never passed to the delete call.
                if (LegacyHelper != IntPtr.Zero)
                {
                    NativeMethods.LegacyHelperImplDelete(LegacyHelper);
                    // Zeroed so the native helper cannot be deleted twice.
                    LegacyHelper = IntPtr.Zero;
                }
                mDisposed = true;
            }
        }
    }
}
