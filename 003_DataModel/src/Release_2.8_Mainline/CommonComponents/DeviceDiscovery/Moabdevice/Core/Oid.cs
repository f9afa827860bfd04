/*
 * SNMP object identifiers for discovering and querying devices, as string constants. Each OID_X
 * names an object, and the matching OID_INSTANCE_X usually adds ".0" to address its single value.
 * SnmpResolver.Resolve asks for several of these instances in one get and looks the answers up by
 * the same strings. So an instance string must be in the dotted form that Snmp.DecodeOid returns,
 * with no leading dot. The TREE_ values are subtree prefixes, and the serial number constants
 * cover the standard printer MIB and several enterprise subtrees.
 */
namespace IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Core
{
    /// <summary>
    /// SNMP object identifiers used in discovery.
    /// </summary>
    public class Oid
    {
        /// <summary>
        /// These are subtree prefixes: the MIB-2 root, its Host Resources (25) and Printer MIB (43)
        /// branches, and branches under the enterprises arc 1.3.6.1.4.1.
        /// </summary>
        public const string TREE_MIB2 = "1.3.6.1.2.1";
        public const string TREE_RES_MIB = "1.3.6.1.2.1.25";
        public const string TREE_STD_PRINTER_MIB = "1.3.6.1.2.1.43";
        public const string TREE_HP = "1.3.6.1.4.1.11";
        public const string TREE_PML = "1.3.6.1.4.1.11.2.3.9.4.2";
        public const string SNMP_PROXY_REDIRECTOR = "1.3.6.1.4.1.11.2.3.9.14.1.5";
        public const int SNMP_PROXY_MAXPORTNUMBER = 16;
        /// <summary>
        /// This is the suffix for a scalar's single instance. OID_SERIAL_NUM + OID_INSTANCE gives
        /// 1.3.6.1.4.1.11.2.3.9.4.2.1.1.3.3.0, the form Resolve asks for.
        /// </summary>
        public const string OID_INSTANCE = ".0";
        public const string OID_SYS_DESCR = "1.3.6.1.2.1.1.1";
        public const string OID_INSTANCE_SYS_DESCR = "1.3.6.1.2.1.1.1.0";
        public const string OID_SYS_UPTIME = "1.3.6.1.2.1.1.3";
        public const string OID_INSTANCE_SYS_UPTIME = "1.3.6.1.2.1.1.3.0";
        public const string OID_SYS_NAME = "1.3.6.1.2.1.1.5";
        public const string OID_INSTANCE_SYS_NAME = "1.3.6.1.2.1.1.5.0";
        public const string OID_IF_PHYS_ADDRESS = "1.3.6.1.2.1.2.2.1.6";
        public const string OID_INSTANCE_IF_PHYS_ADDRESS = "1.3.6.1.2.1.2.2.1.6.0";
        public const string OID_IP_AD_ENT_ADDR = "1.3.6.1.2.1.4.20.1.1";
        public const string OID_INSTANCE_IP_AD_ENT_ADDR = ".0";
        public const string OID_RES_MIB_ID = "1.3.6.1.2.1.25.3.2.1.3";
        /// <summary>
        /// Unlike most instances, this one ends in .1, the row with index 1 of a Host Resources
        /// table column, not the scalar .0.
        /// </summary>
        public const string OID_INSTANCE_RES_MIB_ID = "1.3.6.1.2.1.25.3.2.1.3.1";
        public const string OID_GD_STATUS_ID = "1.3.6.1.4.1.11.2.3.9.1.1.7";
        public const string OID_INSTANCE_GD_STATUS_ID = "1.3.6.1.4.1.11.2.3.9.1.1.7.0";
        public const string OID_SCANNER_SCN_MODEL = "1.3.6.1.4.1.11.2.3.9.5.1.3";
        /// <summary>
        /// This instance has extra arcs before .0, so it is not simply OID_SCANNER_SCN_MODEL +
        /// OID_INSTANCE.
        /// </summary>
        public const string OID_INSTANCE_SCANNER_SCN_MODEL = "1.3.6.1.4.1.11.2.3.9.5.1.3.1.4.0";
        public const string OID_NP_NPI_PAE_CLASS = "1.3.6.1.4.1.11.2.4.3.8.3.2";
        public const string OID_INSTANCE_NP_NPI_PAE_CLASS = "1.3.6.1.4.1.11.2.4.3.8.3.2.0";
        public const string OID_NP_NPI_PAE_ID = "1.3.6.1.4.1.11.2.4.3.8.3.3";
        public const string OID_INSTANCE_NP_NPI_PAE_ID = "1.3.6.1.4.1.11.2.4.3.8.3.3.0";
        public const string OID_NP_PORT_NUM_PORTS = "1.3.6.1.4.1.11.2.4.3.13.1";
        public const string OID_INSTANCE_NP_PORT_NUM_PORTS = "1.3.6.1.4.1.11.2.4.3.13.1.0";
        public const string OID_PRINTER_FIRM_VER = "1.3.6.1.4.1.11.2.3.9.4.2.1.1.3.6";
        public const string OID_INSTANCE_PRINTER_FIRM_VER = "1.3.6.1.4.1.11.2.3.9.4.2.1.1.3.6.0";
        public const string OID_NP_IPX_SAP_INFO = "1.3.6.1.4.1.11.2.4.3.10.7";
        public const string OID_INSTANCE_NP_IPX_SAP_INFO = "1.3.6.1.4.1.11.2.4.3.10.7.0";
        public const string OID_NP_IPX_RCFG_ADDR = "1.3.6.1.4.1.11.2.4.3.10.13";
        public const string OID_INSTANCE_NP_IPX_RCFG_ADDR = "1.3.6.1.4.1.11.2.4.3.10.13.0";
        public const string OID_JETDIRECT_MODEL = "1.3.6.1.4.1.11.2.4.3.1.10";
        public const string OID_INSTANCE_JETDIRECT_MODEL = "1.3.6.1.4.1.11.2.4.3.1.10.0";
        public const string OID_CANON_NIC_MODEL = "1.3.6.1.4.1.1602.1.3.1.1.1.1";
        public const string OID_JETDIRECT_CODE = "1.3.6.1.4.1.11.2.4.3.10.6";
        public const string OID_INSTANCE_JETDIRECT_CODE = "1.3.6.1.4.1.11.2.4.3.10.6.0";
        public const string OID_NP_NPI_PAE_APPLETALK_ID = "1.3.6.1.4.1.11.2.4.3.8.3.5";
        public const string OID_INSTANCE_NP_NPI_PAE_APPLETALK_ID = "1.3.6.1.4.1.11.2.4.3.8.3.3.0";
        /// <summary>
        /// Serial number objects from the standard Printer MIB and several enterprise subtrees.
        /// None has an instance constant; Resolve appends OID_INSTANCE to OID_SERIAL_NUM itself.
        /// </summary>
        public const string OID_SERIAL_NUM = "1.3.6.1.4.1.11.2.3.9.4.2.1.1.3.3";
        public const string OID_STD_MIB_SERIAL_NUM = "1.3.6.1.2.1.43.5.1.1.17";
        public const string OID_CANON_SERIAL_NUM = "1.3.6.1.4.1.1602.1.2.1.4";
        public const string OID_LEXMARK_SERIAL_NUM = "1.3.6.1.4.1.641.2.1.2.1.6";
        public const string OID_OKIDATA_SERIAL_NUM = "1.3.6.1.4.1.2001.1.1.1.1.11.1.10.45";
        public const string OID_PANASONIC_SERIAL_NUM = "1.3.6.1.4.1.258.405.1.1.1.5";
        public const string OID_RICOH_SERIAL_NUM = "1.3.6.1.4.1.367.3.2.1.2.1.4";
        public const string OID_SAMSUNG_SERIAL_NUM = "1.3.6.1.4.1.236.11.5.1.1.1.4";
        public const string OID_TOSHIBA_SERIAL_NUM = "1.3.6.1.4.1.1129.2.3.50.1.2.4.1.28.1";
        public const string OID_XEROX_SERIAL_NUM = "1.3.6.1.4.1.253.8.53.3.2.1.3";
        /// <summary>
        /// OID_DOWNLOAD_IMAGE is a column with no instance, while the error status and text
        /// constants already end in row .1.
        /// </summary>
        public const string OID_DOWNLOAD_IMAGE = "1.3.6.1.4.1.11.2.14.11.1.3.1.1.12";
        public const string OID_DOWNLOAD_ERROR_STATUS = "1.3.6.1.4.1.11.2.14.11.1.3.1.1.8.1";
        public const string OID_DOWNLOAD_ERROR_TEXT = "1.3.6.1.4.1.11.2.14.11.1.3.1.1.9.1";
        public const string OID_NP_CTL_SNMP_VERSION_ACCESS = "1.3.6.1.4.1.11.2.4.3.7.27";
    }
}
