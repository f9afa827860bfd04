/*
 * Declares the per-session state of a DSMP server for digital-send jobs: the job objects,
 * accounting key/value pairs, current page file names and page count, a progress state, a
 * recipient counter, and a wait event with an exception slot for a folder access check.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;

using IXVEVO.Dss.App.Dsmp.Framework;
using IXVEVO.Dss.App.Jobs;

namespace IXVEVO.Dss.App.Dsmp.Service
{
    public class SessionServerDigitalSend : DsmpServer
    {
        #region Enums

        enum DsmpDigitalSendJobState
        {
            PreJob,
            BeginJob,
            JobInfo,
            BeginPage,
            PageData,
            EndPage,
            EndJob
        }

        #endregion

        #region Private members
        private DsmpDigitalSendJob mDsmpJob;
        private DssJob mDssJob;
        private Dictionary<string, string> mJobAccountingInfo;

        private string mCurrentPageFQFileName;
        private string mCurrentPageFileName;
        private uint mCurrentPageCount;
        private readonly Regex regex = new Regex(@"^@PJL .+(\x0d\x0a)?$"); 
        private DsmpDigitalSendJobState mCurrentState = DsmpDigitalSendJobState.PreJob;
        private uint mRecipientReceived = 0;
        /// <summary>
        /// Created unsignaled, so a WaitOne on it blocks until Set is called, and being an
        /// AutoResetEvent it lets one waiter through before resetting.
        /// </summary>
        private AutoResetEvent _verifyFolderAccessWaitEvent = new AutoResetEvent(false);
        private Exception _verifyFolderAccessResult = null;
       
        private static object mObject=null;

        #endregion
    }
}
