namespace IXVEVO.Dss.Pja.Jobs.RemotePrinter
{
    using System;
    using System.CodeDom.Compiler;
    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Common.System.DataModel;
    using IXVEVO.Common.System.DataModel.Classification;
    using IXVEVO.Mfp.Pja.Jobs.DigitalSend;
    using IXVEVO.Dss.App.Types;
    using IXVEVO.Dss.Pja.Resources.RemotePrinter;



    /// <summary>
    /// Contains information related to the execution state of this job service and the results of jobs.
    /// </summary>
    [DataModelContract()]
    [DataOwner(DataOwner.Intent)]
    [GeneratedCode("DataModelGenerator", "1")]
    [Serializable()]
    public class RemotePrinterJobServiceInfo : DigitalSendJobServiceInfo, IRemotePrinterJobServiceInfo
    {
        #region Data that is interesting to UI clients
        /// <summary>
        /// The remote printer device service info
        /// </summary>
        protected RemotePrinterDeviceServiceInfo mRemotePrinterDeviceServiceInfo;

        #endregion

        private static bool cinit;
        private static object cinitLock = new object();

        #region Properties

        /// <summary>
        /// Get or set the remote printer device subservice info
        /// </summary>
        public RemotePrinterDeviceServiceInfo RemotePrinterDeviceServiceInfo
        {
            get { return mRemotePrinterDeviceServiceInfo; }
            set { mRemotePrinterDeviceServiceInfo = value; }
        }


        #endregion
    }
}
