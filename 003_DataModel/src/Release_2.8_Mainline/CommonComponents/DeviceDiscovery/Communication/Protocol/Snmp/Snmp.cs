using System;

namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /// <summary>
    /// SNMP request implementation.
    /// </summary>
    public partial class Snmp : ISnmp
    {
        private const string retriesSetting = "SnmpRetries";
        private const string timeoutV1Setting = "Snmpv1Timeout";
        private const string timeoutV3Setting = "Snmpv3Timeout";
        private const string portSetting = "SnmpPort";
        private const string packetSizeSetting = "SnmpMaxPacketSize";
        private const string maxConcurrentOids = "MaxConcurrentOids";
        private const int defaultRetries = 3;
        private const int defaultV1Timeout = 500;
        private const int defaultV3Timeout = 1000;
        private const int defaultPacketSize = 4096;
        private const int defaultMaxConcurrentOids = 25;
        private const int defaultPingTimeout = 5000;
        private const string oidNotInTimeWindows = "1.3.6.1.6.3.15.1.1.2.0";
        private const string oidUnknownUserNames = "1.3.6.1.6.3.15.1.1.3.0";
        private const string oidWrongDigests = "1.3.6.1.6.3.15.1.1.5.0";
        private const string HPEnterpriseOid = "1.3.6.1.4.1.11";
        private const string sysUpTimeOid = "1.3.6.1.2.1.1.3.0";
        private const string snmpTrapOid = "1.3.6.1.6.3.1.1.4.1.0";

        private Random random;
        private CommunicationSettings settings;
        private int timeoutRetryCount;
        private int timeoutExceptionCount;
    }
}
