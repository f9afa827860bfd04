namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// Base class for the protocol server side.
    /// </summary>
    public abstract class DsmpServerBase : DsmpBase
    {
        /// <summary>
        /// 300000 ms is 5 minutes to send; 900000 ms is 15 minutes to receive.
        /// </summary>
        private const int mServerSendTimeoutMilliseconds = 300000;
        private const int mServerReceiveTimeoutMilliseconds = 900000;

        protected abstract void InfoDataMsgHandler();
    }
}
