using Xunit;

namespace IXVEVO.Dss.App.Tests.OXPd
{
	/// <summary>
	/// The OXPd tests that talk to the stand-in device share one device and run one after another.
	/// </summary>
	[CollectionDefinition("MfpDevice")]
	public class MfpDeviceCollection : ICollectionFixture<MfpDeviceFixture>
	{
	}
}
