/*
 * Discovers one device at loopback twice: first at the port of the agent that the SnmpAgent class
 * fixture starts for this class, then at a port nobody listens on, where the result is null.
 * Timeout and port are set on the resolver of the DiscoverDevices singleton, so they stay in
 * effect for later users of it.
 */
using System.Net;
using IXVEVO.Dss.App.DeviceDiscovery;
using IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp;
using IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Client;
using Xunit;

namespace IXVEVO.Dss.App.Tests.DeviceDiscovery
{
	/// <summary>
	/// Discovering one device by address: DiscoveryManager -> DiscoverDevices -> SnmpV1Resolver -> Snmp.
	/// </summary>
	public class DiscoveryTests : IClassFixture<SnmpAgent>
	{
		readonly SnmpAgent agent;

		public DiscoveryTests(SnmpAgent agent)
		{
			this.agent = agent;
		}

		[Fact]
		public void DiscoverDevice_FillsTheDeviceNodeFromSnmp_OrNullWhenNothingAnswers()
		{
			var credential = new SnmpV1GetCredential { CommunityName = "public" };
			DiscoverDevices.Instance.Resolver.Timeout = 300;

			DiscoverDevices.Instance.Resolver.SnmpPort = agent.Port;
			DeviceNode device = DiscoveryManager.Instance.DiscoverDevice(IPAddress.Loopback, credential);

			Assert.Equal(IPAddress.Loopback, device.AddressIpv4);
			Assert.Equal(SnmpAgent.SysDescr, device.SysDesc);
			Assert.Equal(SnmpAgent.SysName, device.SysName);
			Assert.NotNull(device.SysUpTime);
			Assert.Null(device.GdStatusId);
			// The node keeps the very credential object passed in, not a copy.
			Assert.Same(credential, device.SnmpCredential);

			DiscoverDevices.Instance.Resolver.SnmpPort = SnmpAgent.FreeUdpPort();
			Assert.Null(DiscoveryManager.Instance.DiscoverDevice(IPAddress.Loopback, credential));
		}
	}
}
