namespace IXVEVO.Common.System.DataModel.Dialects.Snmp
{
	/// <summary>
	/// An object whose properties are exported over SNMP, each under the OIDs of its
	/// <see cref="SnmpDialectAttribute"/>s, below the base OID of its <see cref="SnmpDialectBaseAttribute"/>.
	/// </summary>
	public interface ISnmpDialect
	{
	}
}
