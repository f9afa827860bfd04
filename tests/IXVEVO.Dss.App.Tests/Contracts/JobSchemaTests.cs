/*
 * Read and Write wrap XmlSerializer to parse and produce XML strings. Each test reads a DSMP
 * workflow_info or a job log from inline XML, checks that attributes map to the DsmpService enum
 * values, and then checks that writing, reading and writing again gives the same text. The last
 * test checks that the not_sent result is left out when written.
 */
using System.IO;
using System.Xml.Serialization;
using DsmpService = IXVEVO.Dss.App.Dsmp.Service;
using Xunit;

namespace IXVEVO.Dss.App.Tests.Contracts
{
	/// <summary>
	/// The xsd DTOs of the DSMP job-info schema and of the DSS job log read their XML and write it back.
	/// </summary>
	public class JobSchemaTests
	{
		/// <summary>
		/// Builds a new serializer for each call, so a test can mix types freely.
		/// </summary>
		static T Read<T>(string xml)
		{
			using (var reader = new StringReader(xml))
			{
				return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
			}
		}

		static string Write<T>(T value)
		{
			using (var writer = new StringWriter())
			{
				new XmlSerializer(typeof(T)).Serialize(writer, value);
				return writer.ToString();
			}
		}

		[Fact]
		public void DsmpJobInfoReadsAndWritesBack()
		{
			// The colorSettings attribute is present, so colorSettingsSpecified must come back
			// true. Attribute values map to enums of the same name, such as invalid_path.
			const string xml = "<workflow_info size=\"2\" result=\"invalid_path\" fileFormat=\"pdf\" colorSettings=\"grayscale\">"
				+ "<workflow_destination destination=\"ftp\" host=\"127.0.0.1\" path=\"/scans\">"
				+ "<prompt name=\"Account\" format=\"numeric\">42</prompt></workflow_destination></workflow_info>";

			var info = Read<DsmpService.workflow_info>(xml);
			Assert.Equal(DsmpService.result.invalid_path, info.result);
			Assert.Equal(DsmpService.fileFormat.pdf, info.fileFormat);
			Assert.True(info.colorSettingsSpecified);
			Assert.Equal(DsmpService.workflow_destinationDestination.ftp, info.workflow_destination[0].destination);
			Assert.Equal(DsmpService.promptFormat.numeric, info.workflow_destination[0].prompt[0].format);
			Assert.Equal("42", info.workflow_destination[0].prompt[0].Value);

			string written = Write(info);
			Assert.Contains("result=\"invalid_path\"", written);
			Assert.Contains("<prompt name=\"Account\" format=\"numeric\">42</prompt>", written);
			// Writing what was read back gives the same text, so a second round trip changes
			// nothing.
			Assert.Equal(written, Write(Read<DsmpService.workflow_info>(written)));
		}

		[Fact]
		public void JobLogEntryReadsWithTheDsmpEnumsAndWritesBack()
		{
			// The job log reuses the DsmpService enums for the results of both job_info and
			// workflow_info.
			const string xml = "<log><entry id=\"7\" version=\"1\"><timestamp date=\"2026-12-10\" time=\"18:00:00\" zone=\"UTC\" />"
				+ "<source mfp=\"mfp-1\" guid=\"5f1c\" service=\"workflow\" /><job_info result=\"success\">"
				+ "<workflow_info result=\"access_denied\" fileFormat=\"tiff\"><workflow_destination destination=\"folder\" share=\"scans\">"
				+ "<prompt name=\"Date\" format=\"date\">2026-12-10</prompt></workflow_destination></workflow_info>"
				+ "</job_info></entry></log>";

			log read = Read<log>(xml);
			// e.Item holds the entry's job_info, including its own result and the nested
			// workflow_info.
			entry e = read.entry[0];
			Assert.Equal("7", e.id);
			Assert.Equal("mfp-1", e.source.mfp);
			Assert.Equal(DsmpService.result.success, e.Item.result);
			Assert.Equal(DsmpService.result.access_denied, e.Item.workflow_info.result);
			Assert.Equal(DsmpService.fileFormat.tiff, e.Item.workflow_info.fileFormat);
			Assert.Equal(DsmpService.workflow_destinationDestination.folder, e.Item.workflow_info.workflow_destination[0].destination);
			Assert.Equal(DsmpService.promptFormat.date, e.Item.workflow_info.workflow_destination[0].prompt[0].format);

			string written = Write(read);
			Assert.Contains("<job_info result=\"success\">", written);
			Assert.Contains("result=\"access_denied\"", written);
			Assert.Equal(written, Write(Read<log>(written)));
		}

		[Fact]
		public void JobLogLeavesOutTheNotSentDefaultResult()
		{
			// The job_info result is never set, and the workflow_info result is set to not_sent.
			string written = Write(new job_info { workflow_info = new workflow_info { result = DsmpService.result.not_sent } });

			// Neither result is written, so a result equal to not_sent is left out of the XML.
			Assert.DoesNotContain("result=", written);
			// A missing result reads back as not_sent, so leaving it out loses nothing.
			Assert.Equal(DsmpService.result.not_sent, Read<job_info>(written).result);
		}
	}
}
