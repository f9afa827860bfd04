/*
 * Tests how BoundDevice derives its device-kind flags from FactoryType and ProductProtocol, and
 * which of its values survive a write and read through XmlSerializer. The flags are computed from
 * these two values, so they come back correct after deserializing.
 */
using System.IO;
using System.Xml.Serialization;
using IXVEVO.Dss.App.Types;
using Xunit;

namespace IXVEVO.Dss.App.Tests.Contracts
{
	/// <summary>
	/// BoundDevice: the device kinds its getters derive from the factory type and product protocol, and its XML form.
	/// </summary>
	public class BoundDeviceTests
	{
		/// <summary>
		/// Rows: a Jedi factory with oxpd, or an Xml factory with the Jedi or Template protocol,
		/// counts as a Jedi product protocol, while Xdm with extensibleManagementProtocol does not.
		/// </summary>
		[Theory]
		[InlineData(ProxyFactoryFilter.Jedi, ProductProtocol.oxpd, true)]
		[InlineData(ProxyFactoryFilter.Xml, ProductProtocol.Jedi, true)]
		[InlineData(ProxyFactoryFilter.Xml, ProductProtocol.Template, true)]
		[InlineData(ProxyFactoryFilter.Xdm, ProductProtocol.extensibleManagementProtocol, false)]
		public void JediProductProtocolComesFromProtocolOrFactoryType(ProxyFactoryFilter factory, ProductProtocol protocol, bool expected)
		{
			var device = new BoundDevice { FactoryType = factory, ProductProtocol = protocol };

			Assert.Equal(expected, device.IsJediProductProtocol);
		}

		[Fact]
		public void TemplateCountsAsJediOrTemplateButIsNoOtherKind()
		{
			// The protocol is oxpd here, as in the first row above, but the factory is Template.
			// IsJediProductProtocol turns false, so the factory type takes part in that check.
			var device = new BoundDevice { FactoryType = ProxyFactoryFilter.Template, ProductProtocol = ProductProtocol.oxpd };

			Assert.True(device.IsTemplate);
			Assert.True(device.IsJediOrTemplate);
			Assert.False(device.IsJediProductProtocol);
			// Only IsTemplate and IsJediOrTemplate hold for a Template factory. Every other kind
			// flag is false.
			Assert.False(device.IsTemplateEx || device.IsTemplateCreatedFromDevice || device.IsJedi || device.IsLegacy);
		}

		[Fact]
		public void XmlFormKeepsPersistedValuesAndDropsIgnoredOnes()
		{
			var device = new BoundDevice
			{
				NetworkID = "mfp-01", FactoryType = ProxyFactoryFilter.Jedi, IpAddress = "127.0.0.1",
				BindStatus = IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data.BindStatus.bound,
				OfflineDeviceId = "not persisted",
			};
			var serializer = new XmlSerializer(typeof(BoundDevice));
			var writer = new StringWriter();
			serializer.Serialize(writer, device);

			var read = (BoundDevice)serializer.Deserialize(new StringReader(writer.ToString()));

			Assert.Equal("mfp-01", read.NetworkID);
			Assert.Equal("127.0.0.1", read.IpAddress);
			// IsJedi is not written itself. It comes from the FactoryType that was read back.
			Assert.True(read.IsJedi);
			Assert.Equal(IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data.BindStatus.bound, read.BindStatus);
			Assert.Null(read.OfflineDeviceId);
		}
	}
}
