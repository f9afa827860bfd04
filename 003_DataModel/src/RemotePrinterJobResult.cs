namespace  IXVEVO.Dss.Pja.Jobs.RemotePrinter
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Common.System.DataModel;
    using IXVEVO.Common.System.DataModel.Classification;
    using IXVEVO.Mfp.Pja.Jobs.DigitalSend;
    using IXVEVO.Dss.Pja.Resources.RemotePrinter;



    /// <summary>
    /// RemotePrinter-specific job result. Holds information returned from the Remote Printer device
    /// </summary>
    [GeneratedCode("DataModelGenerator", "1")]
    [DataModelContract()]
    [DataOwner(DataOwner.Intent)]
    [Serializable()]
    public class RemotePrinterJobResult : DigitalSendJobResult, IRemotePrinterJobResult
    {
        #region Data that should be overriden by device-specific implementations
        /// <summary>
        /// Result from the device
        /// </summary>
        protected RemotePrinterDeviceResult mRemotePrinterDeviceResult;

        /// <summary>
        /// List of remote printer destinations.
        /// </summary>
        protected Collection<RemotePrinterDestinationResult> mDestinationList;

        #endregion

        private static bool cinit;
        private static object cinitLock = new object();

        #region Properties
        /// <summary>
        /// Get or set the RemotePrinterDeviceResult
        /// </summary>
        public RemotePrinterDeviceResult RemotePrinterDeviceResult
        {
            get { return mRemotePrinterDeviceResult; }
            set { mRemotePrinterDeviceResult = value; }
        }



        /// <summary>
        /// Get or set the device-specific destination list
        /// </summary>
        public Collection<RemotePrinterDestinationResult> DestinationList
        {
            get { return mDestinationList; }
            set { mDestinationList = value; }
        }


        #endregion
    }
}
