namespace IXVEVO.Dss.Pja.Resources.RemotePrinter
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using IXVEVO.Common.System.DataModel;
    using IXVEVO.Common.System.DataModel.Classification;
    using IXVEVO.Mfp.Pja.Resources;
    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Dss.App.Types;



    /// <summary>
    /// RemotePrinter device-specific resource result. Holds base-level results returned from the remote printer device
    /// </summary>
    [DataModelContract()]
    [DataOwner(DataOwner.Service)]
    [GeneratedCode("DataModelGenerator", "1")]
    [Serializable()]
    public class RemotePrinterDeviceResult : Result, IRemotePrinterDeviceResult
    {
        #region Data that should be overriden by device-specific implementations

        /// <summary>
        /// Keep track of the number successfully delivered (includes devices that failed after grabbing the file)
        /// </summary>
        protected int mFinalPrintCount;

        /// <summary>
        /// Keep track of the destination success or failures 
        /// </summary>
        protected Collection<RemotePrinterDestinationResult> mDestinationList;


        #endregion

        private static bool cinit;
        private static object cinitLock = new object();

        #region Properties

        /// <summary>
        /// Get or set destinationlist
        /// </summary>
        public Collection<RemotePrinterDestinationResult> DestinationList
        {
            get { return mDestinationList; }
            set { mDestinationList = value; }
        }

        /// <summary>
        /// Get or set FinalPrintCount
        /// </summary>
        public int FinalPrintCount
        {
            get { return mFinalPrintCount; }
            set { mFinalPrintCount = value; }
        }


        #endregion
    }
}
