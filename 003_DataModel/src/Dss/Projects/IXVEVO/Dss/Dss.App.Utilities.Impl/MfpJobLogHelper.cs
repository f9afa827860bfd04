/*
 * Defines event data that carries a job ticket, and a shared helper that exposes a JobLogged event
 * with that data.
 */
using System;

using IXVEVO.Common.System;
using IXVEVO.Common.System.Security;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.Pja.Framework;

namespace IXVEVO.Dss.App.Utilities
{
    public class MfpJobLogEventArgs : EventArgs
    {
        /// <summary>
        /// JobTicket has no setter, so only code inside this class can fill this field.
        /// </summary>
        private IJobTicket mJobTicket;
        public IJobTicket JobTicket
        {
            get
            {
                return mJobTicket;
            }
        }
    }

    public class MfpJobLogHelper
    {
        private ThreadSafeEventHelper<MfpJobLogEventArgs> _JobLogged = new ThreadSafeEventHelper<MfpJobLogEventArgs>();

        /// <summary>
        /// A single instance is created at type initialization, and the private setter stops
        /// outside code from replacing it.
        /// </summary>
        public static MfpJobLogHelper Instance { get; private set; } = new MfpJobLogHelper();
        /// <summary>
        /// Static, so every instance shares one trace source named after this helper.
        /// </summary>
        private static HPTrace _traceLog = new HPTrace("IXVEVO.Dss.App.Utilities.Impl.MfpJobLogHelper");
        private static HPTrace TraceLog { get { return _traceLog; } }

        public event EventHandler<MfpJobLogEventArgs> JobLogged;
    }
}
