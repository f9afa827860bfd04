namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// Start session message data.
    /// </summary>
    public struct DsmpDigitalSendStartSessionData
    {
        public byte StringType;
        public byte Reserved;
        public uint AuthenticatedFeatures;
        public string Guid;
    }
}
