/*
 * Feeds a two-entry job log through XmlToLogConverter and checks the resulting fields, then checks
 * how a device job-log entry stores values that contain colons. The first entry is a complete,
 * successful email job; the second lacks a timestamp and a sender and has a failed result.
 */
using System;
using System.Xml;
using IXVEVO.Dss.App.DssLogManager;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Framework;
using IXVEVO.Mfp.Pja.Framework;
using Xunit;

namespace IXVEVO.Dss.App.Tests.Logs
{
	/// <summary>
	/// The job log: job log xml converted into job log data, and the device job-log entries.
	/// </summary>
	public class JobLogTests
	{
		const string JobLogXml =
			"<log>" +
			"<entry id='7'><timestamp date='2026-12-10' time='10:15:30' zone='UTC'/>" +
			"<source mfp='mfp-1' service='send'/>" +
			"<job_info result='success'><sender username='jdoe'/><email_info/></job_info></entry>" +
			"<entry id='8'><source mfp='mfp-2'/>" +
			"<job_info result='smtp_unavailable'><fax_info/></job_info></entry>" +
			"</log>";

		static DssJobLogData Convert(string xml)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(xml);
			return new XmlToLogConverter(document).Convert();
		}

		[Fact]
		public void JobLogXmlBecomesOneLogEntryPerEntry()
		{
			DssJobLogData data = Convert(JobLogXml);

			Assert.Equal(2, data.LogEntries.Count);
			DssJobLogEntryData first = data.LogEntries[0];
			// Sequence numbers count from 1 in document order, separate from the id attribute,
			// which survives only in the payload.
			Assert.Equal(1, first.SequenceNumber);
			Assert.Equal(new DateTime(2026, 12, 10, 10, 15, 30), first.TimeStamp);
			Assert.Equal("mfp-1", first.DeviceName);
			Assert.Equal("jdoe", first.UserName);
			// The job type is the name of the element inside job_info without its _info suffix:
			// email_info gives email, and fax_info gives fax.
			Assert.Equal("email", first.JobType);
			Assert.Equal(CompletionStateType.Succeeded, first.CompletionState);
			Assert.Equal(JobSourceType.MfpDevice, first.JobSource);
			Assert.Equal("7", first.Payload.Find(p => p.Key == "id").Value);
		}

		[Fact]
		public void UnsentJobFailsAndEntryWithoutTimestampGetsMinValue()
		{
			DssJobLogEntryData second = Convert(JobLogXml).LogEntries[1];

			Assert.Equal("fax", second.JobType);
			Assert.Equal(CompletionStateType.Failed, second.CompletionState);
			Assert.Equal(DateTime.MinValue, second.TimeStamp);
			Assert.Null(second.UserName);
		}

		[Fact]
		public void EmptyLogGivesNoEntries()
		{
			Assert.Empty(Convert("<log/>").LogEntries);
		}

		[Fact]
		public void DeviceJobLogEntryReplacesColonsSoValuesStayOneField()
		{
			DssDeviceJobLogEntry entry = new DssDeviceJobLogEntry
			{
				DeviceID = "10.0.0.1:8080",
				CompletionText = "Sent: 2 pages",
				NotificationMethod = null
			};

			// Setters replace each colon with an underscore, so an address with its port stays one
			// field; null passes through unchanged.
			Assert.Equal("10.0.0.1_8080", entry.DeviceID);
			Assert.Equal("Sent_ 2 pages", entry.CompletionText);
			Assert.Null(entry.NotificationMethod);
		}
	}
}
