using System;

namespace IXVEVO.Common.System.DataModel.Dialects.Snmp
{
	/// <summary>
	/// Exports a property under an SNMP OID. A property with several OIDs exports one element
	/// of its collection value under each.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
	public sealed class SnmpDialectAttribute : Attribute
	{
		/// <summary>
		/// Creates the attribute.
		/// </summary>
		/// <param name="oid">OID the value is exported under.</param>
		/// <param name="type">ASN.1 type of the value.</param>
		/// <param name="access">Access of SNMP managers.</param>
		public SnmpDialectAttribute(string oid, SnmpType type, SnmpAccess access)
		{
			this.Oid = oid;
			this.Type = type;
			this.Access = access;
		}

		/// <summary>OID the value is exported under.</summary>
		public string Oid { get; private set; }

		/// <summary>ASN.1 type of the value.</summary>
		public SnmpType Type { get; private set; }

		/// <summary>Access of SNMP managers.</summary>
		public SnmpAccess Access { get; private set; }
	}
}
