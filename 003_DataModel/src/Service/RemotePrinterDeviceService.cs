namespace IXVEVO.Dss.Pja.Resources.RemotePrinter
{
    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Common.System.DataModel;
    using IXVEVO.Mfp.Pja.Framework;
    using IXVEVO.Mfp.Pja.QueueObjects.Job;
    using IXVEVO.Mfp.Pja.Properties;
    using IXVEVO.Mfp.Pja.Types;

    public class RemotePrinterDeviceService : ResourceService
    {
        #region Constants

        /// <summary>
        /// Limits this device to one concurrent allocation.
        /// </summary>
        private const short DEVICE_MAX_CONCURRENT_ALLOCATIONS = 1;

        #endregion Constants

        #region Fields

        // Create an instance of the comparer for allocations.  This is the
        // comparer used to determine if a client requesting an allocation is
        // already in the current set.  Once it has been determined that the
        // requesting client is indeed requesting a new allocation, it will
        // still be requeued once the base service determines that none are available
        RemotePrinterDeviceClientComparer mClientComparer;

        #endregion

        #region Singleton

        /// <summary>
        /// This get-only property has no initializer, so only a static constructor can assign it;
        /// otherwise it reads null.
        /// </summary>
        public static RemotePrinterDeviceService Instance
        {
            get;
        }

        #endregion

        #region Properties

        /// <summary>
        /// This get-only override can only be assigned in a constructor of this class; otherwise it
        /// reads null.
        /// </summary>
        public override string ResourceServiceId
        {
            get;
        }

        #endregion
    }
}
