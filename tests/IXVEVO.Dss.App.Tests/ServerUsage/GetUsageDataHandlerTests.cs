/*
 * Runs the usage-data handler over a temp folder with a minimal schema, one report that meets it
 * and one that lacks the required SchemaVersion attribute. The session only counts publishes. The
 * handler is then disabled, and a further run must publish nothing and leave a new valid report in
 * place.
 */
using System;
using System.IO;
using System.Linq;
using IXVEVO.Dss.App.ServerUsage.ADPComponent;
using IXVEVO.Dss.App.ServerUsage.AdpStructures;
using IXVEVO.Fms.Server.Service.Web.BigData;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ServerUsage
{
	/// <summary>
	/// The usage-data instruction publishes the usage reports that follow the usage schema and removes them;
	/// nothing leaves once the handler is disabled.
	/// </summary>
	public class GetUsageDataHandlerTests
	{
		const string Schema =
			"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'>" +
			"<xs:element name='Serverusage'><xs:complexType><xs:attribute name='SchemaVersion' type='xs:string' use='required'/></xs:complexType></xs:element>" +
			"</xs:schema>";

		/// <summary>Session that counts what is published (the ADP server is not contacted).</summary>
		class RecordingSession : IServerSession
		{
			public AdpInstruction Instruction { get; set; }
			public AdpCollectionResults Results { get; set; }
			/// <summary>
			/// Publish and PublishUnsolicited both add to this one count, so the fact cannot tell
			/// which of them the handler called.
			/// </summary>
			public int Published;
			public void Publish() { Published++; }
			public void PublishUnsolicited() { Published++; }
			public void AskForWork() { }
			public void Dispose() { }
		}

		[Fact]
		public void ValidReportsArePublishedAndRemovedInvalidOnesStay()
		{
			string folder = Path.Combine(Path.GetTempPath(), "usage-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string schema = Path.Combine(folder, "usage.xsd.txt");
			File.WriteAllText(schema, Schema);
			File.WriteAllText(Path.Combine(folder, "good.xml"), "<Serverusage SchemaVersion='5.0'/>");
			// This report lacks the required SchemaVersion attribute, so validation against the
			// schema rejects it.
			File.WriteAllText(Path.Combine(folder, "bad.xml"), "<Serverusage/>");
			try
			{
				GetUsageDataHandler handler = new GetUsageDataHandler(folder, schema);
				RecordingSession session = new RecordingSession();

				handler.DoWork(session);

				// One publish for the whole run, with a single result keyed by the valid report's
				// file name.
				Assert.Equal(1, session.Published);
				Assert.Equal(new[] { "good.xml" }, session.Results.Values.Select(v => v.Key));
				Assert.False(File.Exists(Path.Combine(folder, "good.xml")));
				Assert.True(File.Exists(Path.Combine(folder, "bad.xml")));

				File.WriteAllText(Path.Combine(folder, "later.xml"), "<Serverusage SchemaVersion='5.0'/>");
				// Disable is called after the new report is written, so the second DoWork sees a
				// valid file and still must neither publish nor delete it.
				handler.Disable();
				handler.DoWork(session);
				Assert.Equal(1, session.Published);
				Assert.True(File.Exists(Path.Combine(folder, "later.xml")));
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}
	}
}
