/*
 * SNMP error-status values; RequestChunk casts the received status straight to this enum, so
 * values 0 to 5 (v1) and 6 to 18 (v2c) must keep their protocol numbers.
 */
namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /// <summary>
    /// SNMP error status values.
    /// </summary>
    public enum SnmpErrorType
    {
        NoError = 0,
        TooBig = 1,
        NoSuchName = 2,
        BadValue = 3,
        ReadOnly = 4,
        GeneralError = 5,
        NoAccess = 6,
        WrongType = 7,
        WrongLength = 8,
        WrongEncoding = 9,
        WrongValue = 10,
        NoCreation = 11,
        InconsistentValue = 12,
        ResourceUnavailable = 13,
        CommitFailed = 14,
        UndoFailed = 15,
        AuthorizationError = 16,
        NotWritable = 17,
        InconsistentName = 18,
        BadOid = 19,
    }
}
