/*
 * Checks that the OID indexer of SnmpVarCollection returns the stored variable itself, and null
 * rather than an exception for an OID it lacks.
 */
using IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp;
using Xunit;

namespace IXVEVO.Dss.App.Tests.DeviceDiscovery
{
	public class SnmpVarCollectionTests
	{
		[Fact]
		public void Indexer_FindsVariablesByOid_AndNullForOthers()
		{
			var sysName = new SnmpVar { Oid = "1.3.6.1.2.1.1.5.0" };
			var collection = new SnmpVarCollection { new SnmpVar { Oid = "1.3.6.1.2.1.1.1.0" }, sysName };

			Assert.Same(sysName, collection["1.3.6.1.2.1.1.5.0"]);
			Assert.Null(collection["1.3.6.1.2.1.1.6.0"]);
		}
	}
}
