/*
 * Protocol constants: port 1783, a 16-byte header, buffer sizes, the field delimiter byte,
 * encrypted-payload flags, and the bases where channel-specific messages start (16) and the NAK
 * code ranges start (1, 100, 200).
 */
namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// Protocol constants.
    /// </summary>
    public static class DsmpTypes
    {
        public const int DsmpPort = 1783;
        public const byte DsmpFieldDelimeter = 6;
        public const int DsmpHeaderLength = 16;
        public const int DsmpMaxBufferLength = 40960;
        public const int MaxJobAcctAttributes = 10;
        public const int MaxJobAcctNumAttributes = 4;
        public const int DefaultReadBufferSize = 4096;
        public const bool DsmpPayloadNotEncrypted = false;
        public const bool DsmpPayloadIsEncrypted = true;
        public const int ChannelSpecificExtMsgsBase = 16;
        public const int GeneralNakBase = 1;
        public const int ChannelSpecificNakBase = 100;
        public const int ExtMsgSpecificNakBase = 200;
    }
}
