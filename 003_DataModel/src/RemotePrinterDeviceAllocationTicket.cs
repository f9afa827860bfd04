namespace IXVEVO.Dss.Pja.Resources.RemotePrinter
{
    using System;
    using System.CodeDom.Compiler;
    using IXVEVO.Common.System.DataModel;
    using IXVEVO.Common.System.DataModel.Classification;
    using IXVEVO.Mfp.Pja.Resources;
    using IXVEVO.Common.System.Diagnostics;

    /// <summary>
    /// RemotePrinter device-specific resource allocation
    /// </summary>
    [DataOwner(DataOwner.Intent)]
    [GeneratedCode("DataModelGenerator", "1")]
    [DataModelContract()]
    [Serializable()]
    public class RemotePrinterDeviceAllocationTicket : ResourceAllocationTicket, IRemotePrinterDeviceAllocationTicket
    {
        #region Data that should be overriden by device-specific implementations

        /// <summary>
        /// Specify this for multiple RemotePrinters. 
        /// </summary>
        protected int mRemotePrinterDeviceOrdinal;


        #endregion

        private static bool cinit;
        private static object cinitLock = new object();

        #region Properties
        /// <summary>
        /// Get or set RemotePrinterDeviceOrdinal 
        /// </summary>
        /// <remarks>
        /// Device ordinal is used for scenarios where you need specific devices 
        /// that whose ordinals correspond to panels. 
        /// </remarks>
         public int RemotePrinterDeviceOrdinal
        {
            get { return mRemotePrinterDeviceOrdinal; }
            set { mRemotePrinterDeviceOrdinal = value; }
        }

        #endregion
    }
}
