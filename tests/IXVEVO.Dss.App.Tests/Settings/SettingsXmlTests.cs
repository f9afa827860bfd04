/*
 * Round-trips DSS settings types through XmlSerializer and checks both directions. The XML text
 * must carry each enum as its token, which can differ from the enum name: Disable becomes disabled
 * and Xml becomes XML. The deserialized object must hold the same enum values. The last fact
 * checks that a token with no matching value fails deserialization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;
using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;
using Xunit;

namespace IXVEVO.Dss.App.Tests.Settings
{
	/// <summary>
	/// The DSS settings (002 S_* files, 006 Gen/Data) go to XML and back through the XmlSerializer; each enum
	/// property reaches the XML as its token through the matching ...AsString property and converter.
	/// </summary>
	public class SettingsXmlTests
	{
		/// <summary>
		/// One serializer serves both directions. The written text is handed out for the fact to
		/// inspect, and reading that same string back proves each token maps to the original value.
		/// </summary>
		static T RoundTrip<T>(T settings, out string xml)
		{
			var serializer = new XmlSerializer(typeof(T));
			var writer = new StringWriter();
			serializer.Serialize(writer, settings);
			xml = writer.ToString();
			return (T)serializer.Deserialize(new StringReader(xml));
		}

		[Fact]
		public void ScanSettings_RoundTrip_CarriesEnumsThroughTheirTokens()
		{
			var scan = new ScanSettings
			{
				ScanMode = ScanMode.Book, ScanPlexMode = Plex.Duplex, OriginalContentOrientation = OrientationRequestedWKV.Landscape,
				OriginalPageBinding = ImageEdgeBinding.ShortEdge, ScannerDropoutColor = ScannerDropoutColor.Red,
				AutoTone = OnOff.On, AutoCrop = OnOff.Off, MisfeedDetection = EnableDisable.Disable,
				Item = new MediaSizeDimensions { XDimension = 21000, YDimension = 29700 },
			};

			string xml;
			ScanSettings back = RoundTrip(scan, out xml);

			Assert.Contains(">book</ScanMode>", xml);
			Assert.Contains(">duplex</ScanPlexMode>", xml);
			// MisfeedDetection is nullable. Disable is written as the token disabled and read back
			// through .Value.
			Assert.Contains(">disabled</MisfeedDetection>", xml);
			Assert.Contains(">on</AutoTone>", xml);
			Assert.Equal(ScanMode.Book, back.ScanMode);
			Assert.Equal(Plex.Duplex, back.ScanPlexMode);
			Assert.Equal(OrientationRequestedWKV.Landscape, back.OriginalContentOrientation);
			Assert.Equal(ImageEdgeBinding.ShortEdge, back.OriginalPageBinding);
			Assert.Equal(ScannerDropoutColor.Red, back.ScannerDropoutColor);
			Assert.Equal(OnOff.On, back.AutoTone);
			Assert.Equal(OnOff.Off, back.AutoCrop);
			Assert.Equal(EnableDisable.Disable, back.MisfeedDetection.Value);
			Assert.Equal(29700, ((MediaSizeDimensions)back.Item).YDimension);
		}

		[Fact]
		public void SmtpServerSettings_RoundTrip_CarriesUsageAndCredentials()
		{
			var servers = new SMTPServersWithSettings { SMTPServerSettings = new List<SMTPServerSettings> { new SMTPServerSettings
			{
				// Following the XmlSerializer convention, PortSpecified must be true for Port to
				// be written. The read-back port is compared as a ushort.
				NetworkID = "127.0.0.1", Port = 25, PortSpecified = true,
				UsageOrder = new UsageOrder { SMTPUsageOrder = new List<SMTPUsageOrder> {
					new SMTPUsageOrder { SMTPUsage = SMTPUsage.InternetFax, Order = 1 },
					new SMTPUsageOrder { SMTPUsage = SMTPUsage.Alert, Order = 2 } } },
				AuthenticationSettings = new AuthenticationSettings { CredentialType = "windows",
					Item = new WindowsAuthenticationSettings { UserName = "scan", Password = "pw", Domain = "LAB" } },
			} } };

			string xml;
			SMTPServerSettings back = RoundTrip(servers, out xml).SMTPServerSettings[0];

			Assert.Contains(">internetFax</SMTPUsage>", xml);
			Assert.Contains("<WindowsAuthenticationSettings>", xml);
			// The usage order is a list, so positions 0 and 1 must come back as InternetFax and
			// Alert in that order.
			Assert.Equal(SMTPUsage.InternetFax, back.UsageOrder.SMTPUsageOrder[0].SMTPUsage);
			Assert.Equal(SMTPUsage.Alert, back.UsageOrder.SMTPUsageOrder[1].SMTPUsage);
			Assert.Equal((ushort)25, back.Port);
			var credentials = Assert.IsType<WindowsAuthenticationSettings>(back.AuthenticationSettings.Item);
			Assert.Equal("LAB", credentials.Domain);
			Assert.Equal("scan", credentials.UserName);
		}

		[Fact]
		public void PromptList_RoundTrip_KeepsEachPromptKindAndItsType()
		{
			// Each prompt kind has its own list. Each must come back in its list with its
			// PromptType and its own fields: the date format, the numeric maximum, the choices,
			// and the time prompt's NodeId.
			var list = new PROMPTLIST
			{
				DatePrompt = new List<DatePrompt> { new DatePrompt { Name = "When", PromptTicket = new PromptTicket { PromptType = PromptType.Date, DateFormatString = "yyyy-MM-dd" } } },
				NumericPrompt = new List<NumericPrompt> { new NumericPrompt { Name = "Copies", PromptTicket = new PromptTicket { PromptType = PromptType.Numeric, Min = 1, Max = 9 } } },
				StringPrompt = new List<StringPrompt> { new StringPrompt { Name = "Case", PromptTicket = new PromptTicket { PromptType = PromptType.String,
					Choices = new Choices { Choice = new List<string> { "A", "B" } } } } },
				TimePrompt = new List<TimePrompt> { new TimePrompt { Name = "At", NodeId = 4, PromptTicket = new PromptTicket { PromptType = PromptType.Time, Is24Hour = true } } },
			};

			string xml;
			PROMPTLIST back = RoundTrip(list, out xml);

			Assert.Contains(">numeric</PromptType>", xml);
			Assert.Equal(PromptType.Date, back.DatePrompt[0].PromptTicket.PromptType);
			Assert.Equal("yyyy-MM-dd", back.DatePrompt[0].PromptTicket.DateFormatString);
			Assert.Equal(9, back.NumericPrompt[0].PromptTicket.Max);
			Assert.Equal(new[] { "A", "B" }, back.StringPrompt[0].PromptTicket.Choices.Choice);
			Assert.Equal(PromptType.Time, back.TimePrompt[0].PromptTicket.PromptType);
			Assert.Equal(4, back.TimePrompt[0].NodeId);
		}

		[Fact]
		public void AttachmentSettings006_RoundTrip_CarriesEnumsThroughTheirTokens()
		{
			var attachment = new AttachmentSettings
			{
				DSFileType = DSFileType.PdfA, DSColorPreference = DSColorPreference.Grayscale, DSImageResolution = DSImageResolution.Res300x300,
				DSAttachmentSize = DSAttachmentSize.Large, MonochromeTiffCompression = TiffCompression.G4,
				ColorGrayscaleTiffCompression = TiffCompression.JpegTTN2, EncryptAttachment = EnableDisable.Enable,
				BlankPageSuppression = EnableDisable.Disable, FileName = "scan",
			};

			string xml;
			AttachmentSettings back = RoundTrip(attachment, out xml);

			Assert.Contains(">pdfA</DSFileType>", xml);
			Assert.Contains(">g4</MonochromeTiffCompression>", xml);
			Assert.Contains(">enabled</EncryptAttachment>", xml);
			// CompressAttachment is never set, so it must neither appear in the XML nor come back
			// with a value.
			Assert.DoesNotContain("CompressAttachment", xml);
			Assert.Equal(DSFileType.PdfA, back.DSFileType);
			Assert.Equal(DSColorPreference.Grayscale, back.DSColorPreference);
			Assert.Equal(DSImageResolution.Res300x300, back.DSImageResolution);
			Assert.Equal(DSAttachmentSize.Large, back.DSAttachmentSize);
			Assert.Equal(TiffCompression.G4, back.MonochromeTiffCompression);
			Assert.Equal(TiffCompression.JpegTTN2, back.ColorGrayscaleTiffCompression);
			// EncryptAttachment and BlankPageSuppression are nullable, so their values are read
			// through .Value.
			Assert.Equal(EnableDisable.Enable, back.EncryptAttachment.Value);
			Assert.Equal(EnableDisable.Disable, back.BlankPageSuppression.Value);
			Assert.Null(back.CompressAttachment);
		}

		[Fact]
		public void NotificationAndMetadataSettings006_RoundTrip_CarryEnumsThroughTheirTokens()
		{
			var notification = new NotificationSettings
			{
				NotificationConditions = NotificationConditions.OnError, NotificationMode = NotificationMode.Email,
				ToAddresses = new ToAddresses { ToAddress = new List<EmailAddressDisplay> { new EmailAddressDisplay { EmailAddress = "a@b.example" } } },
			};
			var metadata = new MetadataSettings { MetadataFormatType = MetadataFormatType.Xml, GenerateMetadata = true };

			string notificationXml, metadataXml;
			NotificationSettings notificationBack = RoundTrip(notification, out notificationXml);
			MetadataSettings metadataBack = RoundTrip(metadata, out metadataXml);

			Assert.Contains(">onError</NotificationConditions>", notificationXml);
			// MetadataFormatType.Xml is written as the upper-case token XML, unlike the lower-case
			// tokens elsewhere.
			Assert.Contains(">XML</MetadataFormatType>", metadataXml);
			Assert.Equal(NotificationConditions.OnError, notificationBack.NotificationConditions);
			Assert.Equal(NotificationMode.Email, notificationBack.NotificationMode);
			Assert.Equal(MetadataFormatType.Xml, metadataBack.MetadataFormatType);
		}

		[Fact]
		public void Deserialize_UnknownToken_IsRefused()
		{
			// The settings element is in the digital sending namespace, while its enum children
			// belong to the dictionaries namespace. Placing the bad tokens there makes the
			// serializer read them instead of skipping unknown elements.
			const string ns = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/";
			string scanXml = "<ScanSettings xmlns='http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11'><ScanMode xmlns='" + ns + "'>sideways</ScanMode></ScanSettings>";
			string attachmentXml = "<AttachmentSettings xmlns='http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11'><EncryptAttachment xmlns='" + ns + "'>maybe</EncryptAttachment></AttachmentSettings>";

			// XmlSerializer wraps deserialization errors in InvalidOperationException. The inner
			// exception must be an ArgumentException for a token that has no matching value.
			var scanError = Assert.Throws<InvalidOperationException>(() => new XmlSerializer(typeof(ScanSettings)).Deserialize(new StringReader(scanXml)));
			var attachmentError = Assert.Throws<InvalidOperationException>(() => new XmlSerializer(typeof(AttachmentSettings)).Deserialize(new StringReader(attachmentXml)));

			Assert.IsType<ArgumentException>(scanError.InnerException);
			Assert.IsType<ArgumentException>(attachmentError.InnerException);
		}
	}
}
