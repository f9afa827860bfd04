using System;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Services.NotificationProviders.RemotePrint;
using Xunit;

namespace IXVEVO.Dss.App.Tests.RemotePrint
{
	/// <summary>
	/// The remote print notification provider is one instance, and once started it names the remote print
	/// notification page producer component as the producer of its printed notification.
	/// </summary>
	public class RemotePrintProviderTests
	{
		[Fact]
		public void StartedProviderPointsAtTheRemotePrintPageProducerComponent()
		{
			// Instance is shared, so Start also acts on the provider every other user of Instance
			// sees.
			RemotePrintProvider provider = RemotePrintProvider.Instance;
			provider.Start();

			Assert.Same(provider, RemotePrintProvider.Instance);
			// This fixed Guid identifies the remote print notification page producer component;
			// both sides must keep the same value.
			Assert.Equal(new Guid("9890422f-3ddd-4c82-bf83-e1a17c67f133"), provider.NotificationPageProducerId);
			Assert.Equal(JobNotificationDeliveryType.Standard, provider.NotificationDeliveryType);
		}
	}
}
