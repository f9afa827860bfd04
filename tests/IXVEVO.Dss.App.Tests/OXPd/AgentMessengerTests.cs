/*
 * Hosts a BadgeAuthenticationAgent as a WCF service on a loopback HTTP endpoint and calls it
 * through AuthenticationAgentMessenger. It checks the pre-prompt and post-prompt results and that
 * the sign-out reached the agent.
 */
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using OXPd.Helpers;
using OXPd.Service.AuthenticationAgent;
using Xunit;

namespace IXVEVO.Dss.App.Tests.OXPd
{
	/// <summary>
	/// An agent messenger plays the device calling a solution's agent; the test hosts the agent.
	/// </summary>
	public class AgentMessengerTests
	{
		[Fact]
		public void AuthenticationAgent_CallsOfTheDeviceReachTheSolutionsAgent()
		{
			// A listener on port 0 gets a free port from the system, which is read and then
			// released for the service host to take.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			string uri = "http://127.0.0.1:" + port + "/agent/AuthenticationAgentService";
			TextMessageEncodingBindingElement encoding = new TextMessageEncodingBindingElement { MessageVersion = MessageVersion.Soap12WSAddressingAugust2004 };
			HttpTransportBindingElement transport = new HttpTransportBindingElement { HostNameComparisonMode = HostNameComparisonMode.Exact };
			BadgeAuthenticationAgent agent = new BadgeAuthenticationAgent();
			// The host wraps this agent instance, so SignedOut, read afterwards, is the list the
			// service call filled.
			using (ServiceHost host = new ServiceHost(agent))
			{
				host.AddServiceEndpoint(typeof(IAuthenticationAgentService), new CustomBinding(encoding, transport), uri);
				host.Open();
				using (AuthenticationAgentMessenger messenger = new AuthenticationAgentMessenger(uri))
				{
					Assert.Equal(PrePromptResultCode.Continued, messenger.GetPrePromptResult("context-1", "en", "server-1").resultCode);
					Assert.Equal("badge-context-1", messenger.GetPostPromptResult("context-1", "en", "server-1").authenticationInfo.authenticatedUserInfo.userName);
					messenger.SignOutNotification("context-1", "server-1");
					Assert.Equal(new[] { "context-1" }, agent.SignedOut);
				}
			}
		}
	}
}
