/*
 * Exercises OXPd library helpers without a device: XML serialization round trips, the messenger's
 * admin-password check, and statistics translation from raw XML payloads. The class is not in the
 * MfpDevice collection, so it does not start the device fixture.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using OXPd.Common;
using OXPd.Domain.Statistics;
using OXPd.Helpers;
using OXPd.Service.DeviceInfo;
using Xunit;

namespace IXVEVO.Dss.App.Tests.OXPd
{
	/// <summary>
	/// The OXPd library's helpers that need no device.
	/// </summary>
	public class OXPdHelperTests
	{
		[Fact]
		public void Serializer_RoundTripsAnOXPdTypeThroughXmlAndFile()
		{
			ManufacturerInfo info = new ManufacturerInfo { modelName = "Model X", deviceSerialNumber = "SN-1" };
			ManufacturerInfo read = Serializer<ManufacturerInfo>.FromXml(Serializer<ManufacturerInfo>.ToXml(info));
			Assert.Equal("Model X", read.modelName);
			Assert.Equal("SN-1", read.deviceSerialNumber);
			// Loading the text into an XmlDocument throws if the serializer's output is not
			// well-formed XML. That is all this line checks.
			new XmlDocument().LoadXml(Serializer<ManufacturerInfo>.ToXml(info));

			// A fresh GUID in the file name keeps concurrent or repeated runs from sharing a file.
			string path = Path.Combine(Path.GetTempPath(), "oxpd-" + Guid.NewGuid().ToString("N") + ".xml");
			Serializer<ManufacturerInfo>.ToFile(info, path, Encoding.UTF8);
			Assert.Equal("SN-1", Serializer<ManufacturerInfo>.FromFile(path).deviceSerialNumber);
			System.IO.File.Delete(path);
		}

		[Fact]
		public void Messenger_WithoutAdminPassword_RefusesAnAdminCallBeforeSendingIt()
		{
			using (QuotaMessenger quota = new QuotaMessenger("127.0.0.1", false))
			{
				// Assert.Throws matches the exact type, so the messenger must throw a plain
				// Exception with this message, not a subclass.
				Exception refused = Assert.Throws<Exception>(() => quota.GetConfiguration());
				Assert.Equal("adminPassword cannot be null", refused.Message);
			}
		}

		[Fact]
		public void StatisticsTranslator_TurnsASheetNotificationPayloadIntoSheets()
		{
			XmlDocument document = new XmlDocument();
			// The payload is a raw element in the statistics namespace. The translator must find
			// the nested sheets and parse each sheetNumber as an unsigned integer, giving 1 and 2.
			document.LoadXml("<scannedSheetDeliveredData xmlns='http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18'><scannedSheets>"
				+ "<scannedSheet><sheetNumber>1</sheetNumber></scannedSheet><scannedSheet><sheetNumber>2</sheetNumber></scannedSheet>"
				+ "</scannedSheets></scannedSheetDeliveredData>");
			XMLElementContainer payload = new XMLElementContainer { Any = new[] { document.DocumentElement } };
			ScannedSheetDeliveredData data = StatisticsTranslator.GetScannedSheetDeliveredData(payload);
			Assert.Equal(new uint[] { 1, 2 }, data.scannedSheets.Select(sheet => sheet.sheetNumber));
		}

		[Fact]
		public void StatisticsTranslator_MalformedValue_RaisesTheTranslatorsException()
		{
			XmlDocument document = new XmlDocument();
			// "many" is not a number of sheets. The translator must report it as
			// StatisticsTranslatorException exactly.
			document.LoadXml("<jobStatisticsData xmlns='http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18'><scanInfo><totalSheets>many</totalSheets></scanInfo></jobStatisticsData>");
			XMLElementContainer payload = new XMLElementContainer { Any = new[] { document.DocumentElement } };
			Assert.Throws<StatisticsTranslatorException>(() => StatisticsTranslator.GetJobStatisticsData(payload));
		}
	}
}
