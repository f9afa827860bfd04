namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// Begin page message data.
    /// </summary>
    public struct DsmpExtMsgBeginPageData
    {
        public string Filename;
        public IpImageHeader ImageHeader;
    }
}
