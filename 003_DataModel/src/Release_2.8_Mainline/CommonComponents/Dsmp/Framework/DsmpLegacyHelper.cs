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
    }
}
