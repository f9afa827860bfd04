/*
 * Tests the WCF contract IDigitalSendingService in two ways. The first builds its
 * ContractDescription and checks the namespace, the operation count, the action names, the
 * XmlSerializer behavior, faults and one-way calls, and that every message body or header field of
 * the three contracts can be serialized by XmlSerializer. The second opens a ChannelFactory over
 * BsiBindingHelper.WSHttpBinding to an HttpListener on a local free port. The listener takes one
 * request, stores it and answers 500, so the test can inspect what the client sent.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading.Tasks;
using System.Xml.Serialization;
using IXVEVO.Dss.App.Web.Framework;
using IXVEVO.Dss.App.Web.Services;
using Xunit;

namespace IXVEVO.Dss.App.Tests.Contracts
{
	/// <summary>
	/// The DSS management contract IDigitalSendingService: its WCF description and a client channel to a local endpoint.
	/// </summary>
	public class DigitalSendingServiceContractTests
	{
		/// <summary>
		/// The contract namespace, and the prefix of every action: an action is this string, a
		/// slash and the operation name.
		/// </summary>
		const string Ns = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11";

		[Fact]
		public void ContractDescribesAllOperationsWithActionsAndXmlSerializer()
		{
			ContractDescription contract = ContractDescription.GetContract(typeof(IDigitalSendingService));

			Assert.Equal(Ns, contract.Namespace);
			// Adding or removing an operation on the contract changes this count.
			Assert.Equal(56, contract.Operations.Count);
			Assert.All(contract.Operations, op =>
			{
				// Messages[0] is the request of each operation.
				Assert.Equal(Ns + "/" + op.Name, op.Messages[0].Action);
				Assert.Contains(op.Behaviors, b => b is XmlSerializerOperationBehavior);
			});
			OperationDescription reclaim = contract.Operations.Find("ReclaimDevice");
			// Messages[1] is the reply, and its action is the operation name followed by Response.
			Assert.Equal(Ns + "/ReclaimDeviceResponse", reclaim.Messages[1].Action);
			Assert.Contains(reclaim.Faults, f => f.DetailType == typeof(IXVEVO.Dss.App.Types.DeviceHasSecurityCertificateFault));
			// A one-way operation has no reply message, so its callers get no result or fault
			// back.
			Assert.True(contract.Operations.Find("SetDefaultDeviceCredentials").IsOneWay);
		}

		[Theory]
		[InlineData(typeof(IDigitalSendingService))]
		[InlineData(typeof(IDigitalSendingServiceCallback))]
		[InlineData(typeof(IDigitalSendServiceStream))]
		public void EveryMessagePartOfTheContractHasAnXmlSerializer(Type contractType)
		{
			// Gathers the fields of the typed message classes that are marked as body or header
			// members. Messages without a typed message class are skipped by the null check.
			var parts = ContractDescription.GetContract(contractType).Operations
				.SelectMany(op => op.Messages).Where(m => m.MessageType != null)
				.SelectMany(m => m.MessageType.GetFields())
				.Where(f => f.IsDefined(typeof(MessageBodyMemberAttribute), false) || f.IsDefined(typeof(MessageHeaderAttribute), false))
				.ToList();

			// Keeps Assert.All below from passing on an empty list.
			Assert.NotEmpty(parts);
			// The XmlSerializer constructor throws if the field type cannot be serialized, which
			// fails the test for that field.
			Assert.All(parts, f => new XmlSerializer(f.FieldType));
		}

		[Fact]
		public void ChannelSendsTheRequestMessageToTheLocalEndpoint()
		{
			int port = FreePort();
			string captured = null;
			using (var listener = new HttpListener())
			{
				listener.Prefixes.Add("http://127.0.0.1:" + port + "/digitalsending/");
				listener.Start();
				// Serves exactly one request on a background task and stores its content type and
				// body, split by a newline. The 500 answer makes the client call below fail.
				Task serve = Task.Run(() =>
				{
					HttpListenerContext context = listener.GetContext();
					using (var reader = new StreamReader(context.Request.InputStream))
					{
						captured = context.Request.ContentType + "\n" + reader.ReadToEnd();
					}
					context.Response.StatusCode = 500;
					context.Response.Close();
				});

				var factory = new ChannelFactory<IDigitalSendingService>(BsiBindingHelper.WSHttpBinding,
					new EndpointAddress("http://127.0.0.1:" + port + "/digitalsending/"));
				factory.Open();
				Assert.Equal(CommunicationState.Opened, factory.State);
				IDigitalSendingService channel = factory.CreateChannel();

				// The 500 reply makes the call throw. Only the request the listener captured is
				// checked.
				Assert.ThrowsAny<Exception>(() => channel.RemoveLicenseKey(new RemoveLicenseKeyRequest { LicenseKey = "0123-4567-89AB-CDEF-0123" }));
				// Waits up to 10 seconds for the serving task, so captured is set before it is
				// read below.
				Assert.True(serve.Wait(TimeSpan.FromSeconds(10)));
				factory.Abort();
			}

			// The action appears in the captured content type or body, which shows the request
			// message named RemoveLicenseKey was sent.
			Assert.Contains(Ns + "/RemoveLicenseKey", captured);
			Assert.Contains("0123-4567-89AB-CDEF-0123</LicenseKey>", captured);
		}

		/// <summary>
		/// Binding to port 0 lets the system pick a free port, which is read and then released for
		/// HttpListener to use.
		/// </summary>
		static int FreePort()
		{
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}
	}
}
