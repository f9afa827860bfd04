using System;

namespace IXVEVO.Common.System.DataModel.Dialects.Snmp
{
	/// <summary>
	/// Base OID of the values a class exports over SNMP.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class SnmpDialectBaseAttribute : Attribute
	{
		/// <summary>
		/// Creates the attribute.
		/// </summary>
		/// <param name="baseOid">Base OID of the exported values.</param>
		public SnmpDialectBaseAttribute(string baseOid)
		{
			this.BaseOid = baseOid;
		}

		/// <summary>Base OID of the exported values.</summary>
		public string BaseOid { get; private set; }
	}
}
