namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// End job message data.
    /// </summary>
    public struct DsmpExtMsgEndJobData
    {
        public uint NumImages;
    }
}
