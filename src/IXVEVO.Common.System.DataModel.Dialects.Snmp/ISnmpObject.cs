namespace IXVEVO.Common.System.DataModel.Dialects.Snmp
{
	/// <summary>
	/// A component that exports an SNMP dialect object.
	/// </summary>
	public interface ISnmpObject : ISnmpDialect
	{
		/// <summary>The object whose properties are exported.</summary>
		ISnmpDialect SnmpObject { get; }
	}
}
