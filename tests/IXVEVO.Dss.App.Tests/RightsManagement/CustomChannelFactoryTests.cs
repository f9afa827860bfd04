/*
 * Checks that the rights management channel factory builds its endpoint from a named client
 * endpoint in a separate configuration file given by path. Each fact writes that file under a
 * unique temp name and deletes it in finally.
 */
using System;
using System.IO;
using System.ServiceModel;
using adobe.com.idp.services;
using IXVEVO.Dss.App.RightsManagement;
using Xunit;

namespace IXVEVO.Dss.App.Tests.RightsManagement
{
	/// <summary>
	/// The Rights Management WS client's channel factory reads its endpoint from the provider's own configuration file.
	/// </summary>
	public class CustomChannelFactoryTests
	{
		/// <summary>
		/// Two endpoints share the contract, so the factory has to choose by name. Only the named
		/// one uses the binding configuration with maxReceivedMessageSize 1048576. Seeing that
		/// value proves the binding settings were applied as well.
		/// </summary>
		const string Config =
			"<?xml version='1.0'?><configuration><system.serviceModel>" +
			"<bindings><basicHttpBinding><binding name='rmBinding' maxReceivedMessageSize='1048576'/></basicHttpBinding></bindings>" +
			"<client>" +
			"<endpoint name='other' address='http://127.0.0.1:1/other' binding='basicHttpBinding' contract='RightsManagementService'/>" +
			"<endpoint name='RMEndpoint' address='http://127.0.0.1:8443/soap/services/RightsManagementService' binding='basicHttpBinding' bindingConfiguration='rmBinding' contract='RightsManagementService'/>" +
			"</client></system.serviceModel></configuration>";

		static string WriteConfig()
		{
			string path = Path.Combine(Path.GetTempPath(), "rm-" + Guid.NewGuid().ToString("N") + ".config");
			File.WriteAllText(path, Config);
			return path;
		}

		[Fact]
		public void EndpointAddressAndBindingComeFromTheNamedEndpointOfTheFile()
		{
			string path = WriteConfig();
			try
			{
				CustomChannelFactory<RightsManagementService> factory = new CustomChannelFactory<RightsManagementService>("RMEndpoint", path);

				Assert.Equal(new Uri("http://127.0.0.1:8443/soap/services/RightsManagementService"), factory.Endpoint.Address.Uri);
				Assert.Equal(1048576, ((BasicHttpBinding)factory.Endpoint.Binding).MaxReceivedMessageSize);
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void UnknownEndpointNameIsRefused()
		{
			string path = WriteConfig();
			try
			{
				// A name that is not in the file must be refused with InvalidOperationException
				// when the factory is constructed.
				Assert.Throws<InvalidOperationException>(() => new CustomChannelFactory<RightsManagementService>("missing", path));
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}
