namespace IXVEVO.Common.Types.Internal
{
    /// <summary>
    /// Which fax jobs a device archives (the analog fax archive settings).
    /// </summary>
    public enum FaxArchiveType
    {
        /// <summary>Sent and received faxes</summary>
        SendAndReceive,
        /// <summary>Sent faxes only</summary>
        Send,
        /// <summary>Received faxes only</summary>
        Receive
    }
}
