using System.IO;
using System.Xml.Serialization;
using IXVEVO.Mfp.App.Web.Services.Workflow.Data;
using IXVEVO.Mfp.Types;
using Xunit;

namespace IXVEVO.Dss.App.Tests.Contracts
{
	/// <summary>
	/// The workflow service data of the OData workflow resource: a workflow's OXP configuration travels as raw XML.
	/// </summary>
	public class WorkflowDataTests
	{
		const string Ns = "http://www.hp.com/schemas/imaging/con/service/workflow/2009/02/11";

		[Fact]
		public void WorkflowServiceReadsAndWritesBackTheConfigurationVerbatim()
		{
			string xml = "<WorkflowService xmlns=\"" + Ns + "\"><Workflows><Workflow>"
				+ "<UUID xmlns=\"http://www.hp.com/schemas/imaging/con/dictionaries/1.0/\">7d1e</UUID><ID>scan-to-erp</ID>"
				+ "<MetadataFileFormat>XML</MetadataFileFormat>"
				+ "<configuration xmlns=\"\"><oxp version=\"2\"><button id=\"b1\">Scan</button></oxp></configuration>"
				+ "</Workflow></Workflows></WorkflowService>";
			var serializer = new XmlSerializer(typeof(WorkflowServiceData));

			var service = (WorkflowServiceData)serializer.Deserialize(new StringReader(xml));
			WorkflowData workflow = service.Workflows.WorkflowsList[0];
			Assert.Equal("scan-to-erp", workflow.ID);
			Assert.Equal(MetadataFileType.XML, workflow.MetadataFileFormat);
			Assert.Equal("oxp", workflow.configuration.Data.Name);
			Assert.Equal("Scan", workflow.configuration.Data.InnerText);

			var writer = new StringWriter();
			serializer.Serialize(writer, service);
			Assert.Contains("<oxp version=\"2\">", writer.ToString());
			Assert.Contains("<button id=\"b1\">Scan</button>", writer.ToString());
			var again = (WorkflowServiceData)serializer.Deserialize(new StringReader(writer.ToString()));
			Assert.Equal(workflow.configuration.Data.OuterXml, again.Workflows.WorkflowsList[0].configuration.Data.OuterXml);
		}

		[Fact]
		public void EmptyConfigurationReadsAsNoData()
		{
			string xml = "<Workflow xmlns=\"" + Ns + "\"><ID>w</ID><MetadataFileFormat>HPS</MetadataFileFormat><configuration xmlns=\"\" /></Workflow>";

			var workflow = (WorkflowData)new XmlSerializer(typeof(WorkflowData)).Deserialize(new StringReader(xml));

			Assert.Null(workflow.configuration.Data);
			Assert.Equal("w", workflow.ID);
		}
	}
}
