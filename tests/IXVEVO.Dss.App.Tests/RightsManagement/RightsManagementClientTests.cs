using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using adobe.com.idp.services;
using Xunit;

namespace IXVEVO.Dss.App.Tests.RightsManagement
{
	/// <summary>
	/// The generated Adobe LiveCycle Rights Management client: every operation of the contract has its
	/// request and response messages, and the wire types serialize in the service namespace.
	/// </summary>
	public class RightsManagementClientTests
	{
		[Fact]
		public void EveryOperationOfTheContractHasItsMessages()
		{
			ContractDescription contract = ContractDescription.GetContract(typeof(RightsManagementService));

			// Adding or removing an operation of the contract changes this count.
			Assert.Equal(46, contract.Operations.Count);
			// Two messages means a request and a response; a one-way operation would have only
			// one.
			Assert.All(contract.Operations, o => Assert.Equal(2, o.Messages.Count));
		}

		[Fact]
		public void PolicyListSerializesAsAnAnyTypeArrayOfItems()
		{
			getPoliciesResponseBody body = new getPoliciesResponseBody
			{
				getPoliciesReturn = new MyArrayOf_xsd_anyType { "policy-1" }
			};
			DataContractSerializer serializer = new DataContractSerializer(typeof(getPoliciesResponseBody));
			MemoryStream stream = new MemoryStream();

			serializer.WriteObject(stream, body);
			// Rewinds the stream before reading back what was just written.
			stream.Position = 0;
			getPoliciesResponseBody read = (getPoliciesResponseBody)serializer.ReadObject(stream);

			// ToArray returns the whole buffer whatever the stream's position.
			Assert.Contains("http://adobe.com/idp/services", System.Text.Encoding.UTF8.GetString(stream.ToArray()));
			Assert.Equal("policy-1", read.getPoliciesReturn.Single());
		}
	}
}
