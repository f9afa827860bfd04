namespace IXVEVO.Common.System.DataModel.Dialects.Snmp
{
	/// <summary>
	/// ASN.1 type of an exported SNMP value.
	/// </summary>
	public enum SnmpType
	{
		/// <summary>INTEGER.</summary>
		ASN_INTEGER = 0x02,
		/// <summary>OCTET STRING.</summary>
		ASN_OCTET_STRING = 0x04
	}
}
