namespace IXVEVO.Dss.Pja.Jobs.RemotePrinter
{
    using System;
    using System.CodeDom.Compiler;
    using IXVEVO.Common.System.DataModel;
    using IXVEVO.Common.System.DataModel.Classification;
    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Mfp.Pja.Jobs.DigitalSend;
    using IXVEVO.Dss.Pja.Resources.RemotePrinter;

    /// <summary>
    /// RemotePrinter-specific set of resource tickets associated with a job ticket.
    /// This is where device-specific destinations will be managed when those 
    /// resource services are written. They effectively mirror the corresponding 
    /// resource services. 
    /// </summary>
    [DataOwner(DataOwner.Intent)]
    [GeneratedCode("DataModelGenerator", "1")]
    [DataModelContract()]
    [Serializable()]
    public class RemotePrinterJobResourceTickets : DigitalSendJobResourceTickets, IRemotePrinterJobResourceTickets
    {
        #region Data that should be overriden by device-specific implementations
        /// <summary>
        /// The resource ticket for the device on which the job will run
        /// </summary>
        protected RemotePrinterDeviceTicket mRemotePrinterDeviceTicket;
        #endregion

        private static bool cinit;
        private static object cinitLock = new object();

        #region Properties
        /// <summary>
        /// Get or set RemotePrinterDeviceTicket 
        /// </summary>
        public RemotePrinterDeviceTicket RemotePrinterDeviceTicket
        {
            get { return mRemotePrinterDeviceTicket; }
            set { mRemotePrinterDeviceTicket = value; }
        }


        #endregion
    }
}
