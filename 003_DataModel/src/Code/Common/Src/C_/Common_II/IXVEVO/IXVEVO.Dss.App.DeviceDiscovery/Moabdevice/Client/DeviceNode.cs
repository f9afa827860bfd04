#region Using references

#region Namespaces (System)

using System;

#endregion

#region Namespaces (Third Party or IXVEVO Shared)

using IXVEVO.Dss.App.DeviceDiscovery.Discovery.Client;

#endregion

#region Namespaces (ourselves)

using IXVEVO.Dss.App.DeviceDiscovery.Discovery;

#endregion

#endregion

namespace IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Client
{
    /// <summary>
    /// Device Node Contains the ip and a few other props for a single
    /// Device once Discovered.
    /// </summary>
    [Serializable]
    public class DeviceNode : NetworkNode
    {
        #region local fields

        /// <summary>
        /// BitronicsId if a printer discovered.
        /// </summary>
        private string bitronicsId;
        
        /// <summary>
        /// Snmp credentials for SNMP configuration and get/set.  
        /// Encapsulates various versions of SNMP (1, 2, 3).
        /// 
        /// Typically the access control values, and in the case of SNMP V3, the security
        /// level, and security model
        /// </summary>
        private Credential snmpCredential;
        
        /// <summary>
        /// DeviceClass for the NetworkNode if discovered other than a printer.
        /// </summary>
        private string deviceClass;
        
        /// <summary>
        /// DeviceModel if it makes sense to have one and discovered.
        /// </summary>
        private string deviceModel;
        
        /// <summary>
        /// DeviceId
        /// </summary>
        private int deviceId;
        
        /// <summary>
        /// The type of device this is i.e jetEmbedded, jetLiberete,jetDirect
        /// </summary>
        private string deviceType;
        
        /// <summary>
        /// Manufacturuer of the device that has been discovered.
        /// </summary>
        private string deviceManufacturer;
        
        /// <summary>
        /// DeviceStatusId
        /// </summary>
        private string gdStatusId;

        /// <summary>
        /// True if the device could support HTTP.
        /// </summary>
        private bool httpSupported;
        
        /// <summary>
        /// Ip Print Port
        /// </summary>
        private int ipPrintPort;

        /// <summary>
        /// Moe Name Last Discover Time
        /// </summary>
        private string moeNameLastDiscoverTime;
        
        /// <summary>
        /// Nic Model if discovered
        /// </summary>
        private string nicModel;
        
        /// <summary>
        /// Nic Version if discovered
        /// </summary>
        private string nicVersion;
        
        /// <summary>
        /// Nic Manufacturer if discovered
        /// </summary>
        private string nicManufacturer;
        
        /// <summary>
        /// Network Provider support value
        /// </summary>       
        private string npNpiPaeClass;
        
        /// <summary>
        /// Network Provider support value
        /// </summary>
        private string npNpiPaeId;

        /// <summary>
        /// Number Of Ports
        /// </summary>
        private int numPorts;

        /// <summary>
        /// printer firmware version
        /// </summary>
        private string printerFirmwareVersion;
        
        /// <summary>
        /// Port Number discovered
        /// </summary>
        private int port;
        
        /// <summary>
        /// Resource MIB id checked on bootup
        /// </summary>
        private string resMibId;
        
        /// <summary>
        /// The Manufacturer id from a Scanner supported device
        /// </summary>
        private string scannerScnModel;
        
        /// <summary>
        /// Serial Number for printer
        /// </summary>
        private string serialNum;
       
        /// <summary>
        /// SNMP Port number 
        /// </summary>
        private int snmpPort;
        
        /// <summary>
        /// SNMP State if discovered
        /// </summary>
        private int snmpState;

        /// <summary>
        /// StandardPrinter Id 
        /// </summary>
        private string standardPrinterId;

        /// <summary>
        /// Standard Printer Mib flag
        /// </summary>
        private bool stdPrinterMib;

        /// <summary>
        /// SysDesc that is dicovered
        /// </summary>
        private string sysDesc;
        
        /// <summary>
        /// SysName if discovered
        /// </summary>
        private string sysName;
        
        /// <summary>
        /// System Up Time
        /// </summary>
        private string sysUpTime;
        
        /// <summary>
        /// Download Image state for Discovery
        /// </summary>
        private int downloadImageState;
        #endregion

        #region Accessors

        /// <summary>
        /// BitronicsId if a printer discovered.
        /// </summary>
        public string BitronicsId
        {
            // DeviceNode is serialized field by field like NetworkNode. Renaming or retyping a
            // field changes the serialized form, and older data may then not deserialize. Fields
            // that discovery does not set keep their defaults: null for strings, 0 or false
            // otherwise.
            get { return bitronicsId; }
            set { bitronicsId = value; }
        }

        /// <summary>
        /// Snmp credentials for SNMP configuration and get/set.  
        /// Encapsulates various versions of SNMP (1, 2, 3).
        /// 
        /// Typically the access control values, and in the case of SNMP V3, the security
        /// level, and security model
        /// </summary>
        public Credential SnmpCredential
        {
            // The credential is held by reference and serialized with the node, so its type must
            // be serializable too. SnmpV1GetCredential is marked so.
            get { return snmpCredential; }
            set { snmpCredential = value; }
        }

        /// <summary>
        /// DeviceClass for the NetworkNode if discovered other than a printer.
        /// </summary>
        public string DeviceClass
        {
            get { return deviceClass; }
            set { deviceClass = value; }
        }

        /// <summary>
        /// DeviceModel if it makes sense to have one and discovered.
        /// </summary>
        public string DeviceModel
        {
            get { return deviceModel; }
            set { deviceModel = value; }
        }

        /// <summary>
        /// DeviceId
        /// </summary>
        public int DeviceId
        {
            // 0 until set. A value of 0 cannot by itself tell "not discovered" from a real id.
            get { return deviceId; }
            set { deviceId = value; }
        }

        /// <summary>
        /// The type of device this is i.e jetEmbedded, jetLiberete,jetDirect
        /// </summary>
        public string DeviceType
        {
            // Free text as reported. The types named above are examples, not a list enforced here.
            get { return deviceType; }
            set { deviceType = value; }
        }

        /// <summary>
        /// Manufacturuer of the device that has been discovered.
        /// </summary>
        public string DeviceManufacturer
        {
            get { return deviceManufacturer; }
            set { deviceManufacturer = value; }
        }

        /// <summary>
        /// DeviceStatusId
        /// </summary>
        public string GdStatusId
        {
            get { return gdStatusId; }
            set { gdStatusId = value; }
        }

        /// <summary>
        /// True if the device could support HTTP.
        /// </summary>
        public bool HttpSupported
        {
            // false both when HTTP is unsupported and when it was never checked.
            get { return httpSupported; }
            set { httpSupported = value; }
        }

        /// <summary>
        /// Ip Print Port
        /// </summary>
        public int IpPrintPort
        {
            get { return ipPrintPort; }
            set { ipPrintPort = value; }
        }

        /// <summary>
        /// Moe Name Last Discover Time
        /// </summary>
        public string MoeNameLastDiscoverTime
        {
            // Kept as text. Nothing here parses it as a time.
            get { return moeNameLastDiscoverTime; }
            set { moeNameLastDiscoverTime = value; }
        }

        /// <summary>
        /// Nic Model if discovered
        /// </summary>
        public string NicModel
        {
            get { return nicModel; }
            set { nicModel = value; }
        }

        /// <summary>
        /// Nic Version if discovered
        /// </summary>
        public string NicVersion
        {
            get { return nicVersion; }
            set { nicVersion = value; }
        }

        /// <summary>
        /// Nic Manufacturer if discovered
        /// </summary>
        public string NicManufacturer
        {
            get { return nicManufacturer; }
            set { nicManufacturer = value; }
        }

        /// <summary>
        /// Network Provider support value
        /// </summary>
        public string NpNpiPaeClass
        {
            get { return npNpiPaeClass; }
            set { npNpiPaeClass = value; }
        }

        /// <summary>
        /// Network Provider support value
        /// </summary>
        public string NpNpiPaeId
        {
            get { return npNpiPaeId; }
            set { npNpiPaeId = value; }
        }

        /// <summary>
        /// Number Of Ports
        /// </summary>
        public int NumPorts
        {
            // Set independently of Port. This class does not check Port against it.
            get { return numPorts; }
            set { numPorts = value; }
        }

        /// <summary>
        /// printer firmware version
        /// </summary>
        public string PrinterFirmwareVersion
        {
            get { return printerFirmwareVersion; }
            set { printerFirmwareVersion = value; }
        }

        /// <summary>
        /// Port Number discovered
        /// </summary>
        public int Port
        {
            // Separate from SnmpPort and IpPrintPort. This class never keeps the three in step.
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// Resource MIB id checked on bootup
        /// </summary>
        public string ResMibId
        {
            get { return resMibId; }
            set { resMibId = value; }
        }

        /// <summary>
        /// The Manufacturer id from a Scanner supported device
        /// </summary>
        public string ScannerScnModel
        {
            get { return scannerScnModel; }
            set { scannerScnModel = value; }
        }

        /// <summary>
        /// Serial Number for printer
        /// </summary>
        public string SerialNum
        {
            get { return serialNum; }
            set { serialNum = value; }
        }

        /// <summary>
        /// SNMP Port number 
        /// </summary>
        public int SnmpPort
        {
            // Not linked to the Port of any SnmpArgs. The two are set separately.
            get { return snmpPort; }
            set { snmpPort = value; }
        }

        /// <summary>
        /// SNMP State if discovered
        /// </summary>
        public int SnmpState
        {
            // An int whose codes this class does not define. It is 0 until set.
            get { return snmpState; }
            set { snmpState = value; }
        }

        /// <summary>
        /// StandardPrinter Id 
        /// </summary>
        public string StandardPrinterId
        {
            get { return standardPrinterId; }
            set { standardPrinterId = value; }
        }

        /// <summary>
        /// Standard Printer Mib flag
        /// </summary>
        public bool StdPrinterMib
        {
            // A plain flag. StandardPrinterId is set separately and is not checked against it.
            get { return stdPrinterMib; }
            set { stdPrinterMib = value; }
        }

        /// <summary>
        /// SysDesc that is dicovered
        /// </summary>
        public string SysDesc
        {
            get { return sysDesc; }
            set { sysDesc = value; }
        }

        /// <summary>
        /// SysName if discovered
        /// </summary>
        public string SysName
        {
            get { return sysName; }
            set { sysName = value; }
        }

        /// <summary>
        /// System Up Time
        /// </summary>
        public string SysUpTime
        {
            // Kept as text, as received. It is not parsed into a time span here.
            get { return sysUpTime; }
            set { sysUpTime = value; }
        }

        /// <summary>
        /// Download Image state for Discovery
        /// </summary>
        public int DownloadImageState
        {
            // An int with no codes defined here. It is 0 until set.
            get { return downloadImageState; }
            set { downloadImageState = value; }
        }
        #endregion
    }
}
