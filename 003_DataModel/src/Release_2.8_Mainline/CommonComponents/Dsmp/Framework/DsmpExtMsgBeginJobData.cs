/*
 * Begin-job message fields, all single bytes except FaxReportLanguage, a uint. For each
 * destination (email, secondary email, fax, network folder) they give the file, document,
 * resolution and colour type. Fax, network folder and workflow also get a notify method and
 * condition, and there is an IpStatus byte.
 */
namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// Begin job message data.
    /// </summary>
    public struct DsmpExtMsgBeginJobData
    {
        public byte IpStatus;
        public byte EmailFileType;
        public byte EmailDocType;
        public byte EmailResType;
        public byte EmailColorType;
        public byte SecondaryEmailFileType;
        public byte SecondaryEmailDocType;
        public byte SecondaryEmailResType;
        public byte SecondaryEmailColorType;
        public byte FaxFileType;
        public byte FaxDocType;
        public byte FaxResType;
        public byte FaxColorType;
        public byte FaxNotifyMethod;
        public uint FaxReportLanguage;
        public byte NwFolderFileType;
        public byte NwFolderDocType;
        public byte NwFolderResType;
        public byte NwFolderColorType;
        public byte FaxNotifyCondition;
        public byte NwFolderNotifyMethod;
        public byte NwFolderNotifyCondition;
        public byte WorkFlowNotifyMethod;
        public byte WorkFlowNotifyCondition;
    }
}
