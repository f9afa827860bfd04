/*
 * Binds and unbinds a device through a DeviceBindCommander that holds only the
 * configuration-provider command, reading the device's configuration provider settings resource
 * over web services after each step. The device is the one MfpDeviceFixture serves in the
 * MfpDevice collection, whose classes xUnit runs one at a time, so none of them changes that
 * resource during this test.
 */
using System;
using System.ServiceModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.DeviceManagement;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Framework.DataAccess.Client;
using IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Dss.App.Tests.OXPd;
using Xunit;

namespace IXVEVO.Dss.App.Tests.DeviceManagement
{
	/// <summary>
	/// Binding a device makes this DSS its configuration provider (the device's system configuration resource);
	/// unbinding clears it again. The device is the stand-in MFP on 127.0.0.1.
	/// </summary>
	[Collection("MfpDevice")]
	public class ConfigurationProviderBindTests
	{
		readonly MfpDeviceFixture _device;

		public ConfigurationProviderBindTests(MfpDeviceFixture device)
		{
			_device = device;
		}

		[Fact]
		public void BindAndUnbind_SetAndClearTheDevicesConfigurationProvider()
		{
			var device = new BoundDevice { NetworkID = MfpDeviceFixture.Host, UUID = Guid.NewGuid() };
			// ConfigurationProviderNetworkId reads from the first endpoint reference, so it must
			// hold the fixture's resource address.
			device.EndpointReferences = new[] { new EndpointReferenceType { Address = new AttributedURI { Value = _device.ResourceAddress } } };
			var commander = new DeviceBindCommander(new[] { new ConfigurationProviderBindCommand() });

			commander.Bind(device);
			Assert.Equal(Environment.MachineName, ConfigurationProviderNetworkId(device));

			// The second argument is the status the device is taken to have had before the unbind.
			commander.Unbind(device, BindStatus.bound);
			Assert.Equal(string.Empty, ConfigurationProviderNetworkId(device));
		}

		static string ConfigurationProviderNetworkId(BoundDevice device)
		{
			using (var helper = new WebServiceHelper(false))
			{
				return helper.GetResource(new EndpointAddress(device.EndpointReferences[0].Address.Value), ResourceUriConstants.SystemConfigurationServiceConfigurationProviderSettings)["ConfigurationProviderNetworkId", "http://www.vendor.example/schemas/imaging/con/system/2009/02/20"].InnerText;
			}
		}
	}
}
