using IXVEVO.Common.System.Components;
using IXVEVO.Dss.Pja.Jobs.RemotePrinter;
using Xunit;

namespace IXVEVO.Dss.App.Tests.RemotePrint
{
	/// <summary>
	/// The remote printer job service's state provider is created by the component manager under its component
	/// name, and the started provider is the one UI clients find.
	/// </summary>
	public class RemotePrinterJobServiceStateProviderTests
	{
		[Fact]
		public void ComponentManagerStartsTheProviderUnderItsComponentName()
		{
			// Resolved by full type name; the component manager must hand out the same object as
			// the static Instance, not a second copy.
			object provider = UnmanagedComponentManager.Instance.Resolve("IXVEVO.Dss.Pja.Jobs.RemotePrinter.RemotePrinterJobServiceStateProvider");

			Assert.IsType<RemotePrinterJobServiceStateProvider>(provider);
			Assert.Same(provider, RemotePrinterJobServiceStateProvider.Instance);
			// ProviderName is the short name, not the component name used to resolve.
			Assert.Equal("RemotePrinterJobServiceStateProvider", RemotePrinterJobServiceStateProvider.ProviderName);
		}
	}
}
