/*
 * Tests that DigitalSendServiceData keeps its bound devices, its templates and
 * TurnOffTemplateApplySummary through a write and read with XmlSerializer. Devices and Templates
 * use the same BoundDevicesData type and are held in separate lists.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using Xunit;

namespace IXVEVO.Dss.App.Tests.Contracts
{
	/// <summary>
	/// The DSS service data (the bound devices and templates of the service with their service settings) reads
	/// back the XML it writes.
	/// </summary>
	public class DigitalSendServiceDataTests
	{
		[Fact]
		public void BoundDevicesAndTemplatesSurviveTheXmlForm()
		{
			// One bound device and one template, each wrapped in a BoundDeviceData, with the
			// template marked by its Template factory type.
			var data = new DigitalSendServiceData
			{
				Devices = new BoundDevicesData { DeviceList = new List<BoundDeviceData> { new BoundDeviceData { BoundDevice = new BoundDevice { NetworkID = "mfp-01", IpAddress = "127.0.0.1" } } } },
				Templates = new BoundDevicesData { DeviceList = new List<BoundDeviceData> { new BoundDeviceData { BoundDevice = new BoundDevice { NetworkID = "template-01", FactoryType = ProxyFactoryFilter.Template } } } },
				TurnOffTemplateApplySummary = true,
			};
			var serializer = new XmlSerializer(typeof(DigitalSendServiceData));
			var writer = new StringWriter();
			serializer.Serialize(writer, data);

			var read = (DigitalSendServiceData)serializer.Deserialize(new StringReader(writer.ToString()));

			// Assert.Single also requires that the list read back has exactly one entry, so no
			// device is lost or duplicated.
			Assert.Equal("127.0.0.1", Assert.Single(read.Devices.DeviceList).BoundDevice.IpAddress);
			// IsTemplate is derived from the FactoryType read back, so this shows the factory type
			// of the template is kept.
			Assert.True(Assert.Single(read.Templates.DeviceList).BoundDevice.IsTemplate);
			Assert.True(read.TurnOffTemplateApplySummary);
		}
	}
}
