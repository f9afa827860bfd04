namespace IXVEVO.Common.System.DataModel.Dialects.Snmp
{
	/// <summary>
	/// Access an SNMP manager has to an exported value.
	/// </summary>
	public enum SnmpAccess
	{
		/// <summary>The value can be read only.</summary>
		ReadOnly = 0,
		/// <summary>The value can be read and set.</summary>
		ReadWrite
	}
}
