namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// Job status update message data.
    /// </summary>
    public struct DsmpExtMsgJobStatusUpdateData
    {
        public uint JobId;
        public string XmlData;
        public uint TypeFlag;
        public uint DoneFlag;
        public string Guid;
    }
}
