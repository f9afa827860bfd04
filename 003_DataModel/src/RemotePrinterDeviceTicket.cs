namespace IXVEVO.Dss.Pja.Resources.RemotePrinter
{
    using System;
    using System.CodeDom.Compiler;
    using IXVEVO.Common.System.DataModel;
    using IXVEVO.Common.System.DataModel.Classification;
    using IXVEVO.Mfp.Pja.Resources;

    /// <summary>
    /// RemotePrinter device-specific resource ticket. Holds base-level results returned from the device
    /// </summary>
    [DataOwner(DataOwner.Intent)]
    [GeneratedCode("DataModelGenerator", "1")]
    [DataModelContract()]
    [Serializable()]
    public class RemotePrinterDeviceTicket : ResourceTicket, IRemotePrinterDeviceTicket
    {
        #region Data that should be overriden by device-specific implementations
        /// <summary>
        /// The result that is available for reporting
        /// </summary>
        protected RemotePrinterDeviceResult mResult;

        #endregion

        private static bool cinit;
        private static object cinitLock = new object();

        #region Properties
        /// <summary>
        /// Get or set Result 
        /// </summary>
        public RemotePrinterDeviceResult Result
        {
            get { return mResult; }
            set { mResult = value; }
        }

        #endregion
    }
}
