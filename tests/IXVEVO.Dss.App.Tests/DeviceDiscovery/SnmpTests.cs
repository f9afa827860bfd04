/*
 * Sends real requests through the Snmp client to the agent that the SnmpAgent class fixture starts
 * once and shares among these tests: version 1 and 2c gets, get-next, get-bulk, sets and error
 * replies. Args builds every request with loopback, a timeout and one retry, adding one empty
 * variable per OID. Because the agent is shared, a set changes sysLocation for later tests, so the
 * read-only test compares against a value it reads first.
 */
using System;
using System.Linq;
using IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp;
using IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Core;
using Xunit;

namespace IXVEVO.Dss.App.Tests.DeviceDiscovery
{
	/// <summary>
	/// The project's SNMP client (Snmp.SnmpRequest) against snmpd on 127.0.0.1.
	/// </summary>
	public class SnmpTests : IClassFixture<SnmpAgent>
	{
		const string SysDescrOid = "1.3.6.1.2.1.1.1.0";
		const string SysNameOid = "1.3.6.1.2.1.1.5.0";
		readonly SnmpAgent agent;

		public SnmpTests(SnmpAgent agent)
		{
			this.agent = agent;
		}

		/// <summary>
		/// The new() constraint lets one helper build arguments for either version. Tests that need
		/// another timeout or retry count overwrite them on the returned object.
		/// </summary>
		static T Args<T>(int port, SnmpRequestType type, params string[] oids) where T : BaseSnmpArgs, new()
		{
			var args = new T { Port = port, Type = type, Timeout = 2000, Retries = 1 };
			args.Address = new IPV4Address { ipAddress = "127.0.0.1" };
			foreach (string oid in oids)
				args.Add(new SnmpVar { Oid = oid });
			return args;
		}

		[Fact]
		public void SnmpRequest_V1Get_ReadsSysDescrAndSysName()
		{
			SnmpResults results = new Snmp().SnmpRequest(Args<Snmpv1Args>(agent.Port, SnmpRequestType.Get, SysDescrOid, SysNameOid));

			Assert.Equal(SnmpErrorType.NoError, results.Error);
			Assert.Equal(SnmpAgent.SysDescr, results[SysDescrOid].Value);
			Assert.Equal(SnmpValueType.OctetString, results[SysNameOid].Type);
			Assert.Equal(SnmpAgent.SysName, results[SysNameOid].AsnOctetStringToString);
		}

		[Fact]
		public void SnmpRequest_V2cGetNext_ReturnsTheFollowingInstances()
		{
			// The OIDs name objects without the .0 instance, and get-next answers with the
			// instance that follows each, so the results are looked up by the .0 OIDs.
			SnmpResults results = new Snmp().SnmpRequest(Args<Snmpv2cArgs>(agent.Port, SnmpRequestType.GetNext, "1.3.6.1.2.1.1.1", "1.3.6.1.2.1.1.5"));

			Assert.Equal(2, results.Count);
			Assert.Equal(SnmpAgent.SysDescr, results[SysDescrOid].Value);
			Assert.Equal(SnmpAgent.SysName, results[SysNameOid].Value);
		}

		[Fact]
		public void SnmpRequest_V2cGetBulk_ReturnsMaxRepetitionsFollowingInstances()
		{
			var args = Args<Snmpv2cArgs>(agent.Port, SnmpRequestType.GetBulk, "1.3.6.1.2.1.1");
			// With one OID and three repetitions, the agent returns the three instances that
			// follow it, in order: sysDescr and the next two objects of the system group.
			args.MaxRepetitions = 3;

			SnmpResults results = new Snmp().SnmpRequest(args);

			Assert.Equal(new[] { SysDescrOid, "1.3.6.1.2.1.1.2.0", "1.3.6.1.2.1.1.3.0" }, results.Select(item => item.Oid));
			Assert.Equal(SnmpValueType.ObjectIdentifier, results["1.3.6.1.2.1.1.2.0"].Type);
			Assert.Equal(SnmpValueType.TimerTicks, results["1.3.6.1.2.1.1.3.0"].Type);
		}

		[Fact]
		public void SnmpRequest_V1Set_WritesWithTheReadWriteCommunity()
		{
			const string sysLocation = "1.3.6.1.2.1.1.6.0";
			var set = Args<Snmpv1Args>(agent.Port, SnmpRequestType.Set);
			// The agent's configuration grants write access only to the private community, so the
			// set names it explicitly.
			set.CommunityName = "private";
			set.Add(new SnmpVar { Oid = sysLocation, Type = SnmpValueType.OctetString, Value = "Lab 4" });

			Assert.Equal(SnmpErrorType.NoError, new Snmp().SnmpRequest(set).Error);
			Assert.Equal("Lab 4", new Snmp().SnmpRequest(Args<Snmpv1Args>(agent.Port, SnmpRequestType.Get, sysLocation))[sysLocation].Value);
		}

		[Fact]
		public void SnmpRequest_V2cSetWithAReadOnlyVariable_IsRefusedAsAWholeAndChangesNothing()
		{
			const string sysLocation = "1.3.6.1.2.1.1.6.0";
			object before = new Snmp().SnmpRequest(Args<Snmpv2cArgs>(agent.Port, SnmpRequestType.Get, sysLocation))[sysLocation].Value;
			var set = Args<Snmpv2cArgs>(agent.Port, SnmpRequestType.Set);
			set.CommunityName = "private";
			set.Add(new SnmpVar { Oid = sysLocation, Type = SnmpValueType.OctetString, Value = "Lab 9" });
			set.Add(new SnmpVar { Oid = SysDescrOid, Type = SnmpValueType.OctetString, Value = "read-only" });

			// One read-only variable makes the agent refuse the whole set with NotWritable, and
			// the sysLocation change in the same request is not applied either.
			Assert.Equal(SnmpErrorType.NotWritable, new Snmp().SnmpRequest(set).Error);
			Assert.Equal(before, new Snmp().SnmpRequest(Args<Snmpv2cArgs>(agent.Port, SnmpRequestType.Get, sysLocation))[sysLocation].Value);
		}

		[Fact]
		public void SnmpRequest_V1GetWithUnknownOid_ReportsNoSuchNameAndStillReturnsTheOthers()
		{
			const string unknown = "1.3.6.1.4.1.11.2.3.9.1.1.7.0";
			SnmpResults results = new Snmp().SnmpRequest(Args<Snmpv1Args>(agent.Port, SnmpRequestType.Get, unknown, SysNameOid));

			// Version 1 marks both the whole response and the unknown variable with NoSuchName,
			// yet still returns the other value. Version 2c below leaves the response at NoError
			// and flags only that variable.
			Assert.Equal(SnmpErrorType.NoSuchName, results.Error);
			Assert.Equal(SnmpErrorType.NoSuchName, results[unknown].Error);
			Assert.Equal(SnmpAgent.SysName, results[SysNameOid].Value);
		}

		[Fact]
		public void SnmpRequest_V2cGetWithUnknownOid_MarksThatVariableOnly()
		{
			const string unknown = "1.3.6.1.4.1.11.2.3.9.1.1.7.0";
			SnmpResults results = new Snmp().SnmpRequest(Args<Snmpv2cArgs>(agent.Port, SnmpRequestType.Get, unknown));

			Assert.Equal(SnmpErrorType.NoError, results.Error);
			Assert.Equal(SnmpValueType.Error, results[unknown].Type);
			Assert.Equal(SnmpErrorType.NoSuchName, results[unknown].Error);
		}

		[Fact]
		public void SnmpRequest_ClosedPort_ThrowsTimeoutAfterTheRetries()
		{
			var snmp = new Snmp();
			var args = Args<Snmpv1Args>(SnmpAgent.FreeUdpPort(), SnmpRequestType.Get, SysDescrOid);
			args.Timeout = 100;
			args.Retries = 2;

			// Nothing listens on the freed port, so each attempt times out: two retries, then a
			// single TimeoutException, both counted on the Snmp instance.
			Assert.Throws<TimeoutException>(() => snmp.SnmpRequest(args));
			Assert.Equal(2, snmp.TimeoutRetryCount);
			Assert.Equal(1, snmp.TimeoutExceptionCount);
		}
	}
}
