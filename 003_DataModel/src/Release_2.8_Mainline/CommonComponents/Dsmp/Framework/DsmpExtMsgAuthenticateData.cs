namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// Authenticate message data.
    /// </summary>
    public struct DsmpExtMsgAuthenticateData
    {
        public byte AuthenticateFlag;
        public string Guid;
        public string Credential;
    }
}
