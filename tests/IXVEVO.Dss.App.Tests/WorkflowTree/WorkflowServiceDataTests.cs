/*
 * Checks that XmlSerializer reads a workflow service document into its ID and metadata format, and
 * that the nested configuration element comes back unchanged when the data is written out and read
 * again.
 */
using System.IO;
using System.Xml.Serialization;
using IXVEVO.Mfp.Types;
using IXVEVO.Mfp.App.Web.Services.Workflow.Data;
using Xunit;

namespace IXVEVO.Dss.App.Tests.WorkflowTree
{
	/// <summary>
	/// The workflow web-service data carries each workflow's OXP configuration xml as it stands (IXmlSerializable).
	/// </summary>
	public class WorkflowServiceDataTests
	{
		const string Ns = "http://www.hp.com/schemas/imaging/con/service/workflow/2009/02/11";

		/// <summary>
		/// The configuration element sets xmlns='' so it sits in no namespace, unlike its
		/// ancestors.
		/// </summary>
		const string Xml =
			"<WorkflowService xmlns='" + Ns + "'><Workflows>" +
			"<Workflow><ID>10</ID><MetadataFileFormat>XML</MetadataFileFormat>" +
			"<configuration xmlns='' version='2'><topLevelButton id='b1'><title>Scan</title></topLevelButton></configuration>" +
			"</Workflow></Workflows></WorkflowService>";

		static WorkflowServiceData Read(string xml)
		{
			return (WorkflowServiceData)new XmlSerializer(typeof(WorkflowServiceData)).Deserialize(new StringReader(xml));
		}

		[Fact]
		public void OxpConfigurationSurvivesTheRoundTripUntouched()
		{
			WorkflowData workflow = Read(Xml).Workflows.WorkflowsList[0];
			Assert.Equal("10", workflow.ID);
			Assert.Equal(MetadataFileType.XML, workflow.MetadataFileFormat);
			Assert.Equal("2", workflow.configuration.Data.GetAttribute("version"));
			Assert.Equal("Scan", workflow.configuration.Data["topLevelButton"]["title"].InnerText);

			StringWriter written = new StringWriter();
			// Writes a fresh read, not the instance inspected above, so the written text depends
			// only on the source XML.
			new XmlSerializer(typeof(WorkflowServiceData)).Serialize(written, Read(Xml));
			WorkflowData again = Read(written.ToString()).Workflows.WorkflowsList[0];

			// OuterXml compares the element's name, attributes and children together.
			Assert.Equal(workflow.configuration.Data.OuterXml, again.configuration.Data.OuterXml);
		}
	}
}
