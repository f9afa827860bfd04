using IXVEVO.Dss.App.LicenseManagement;
using Xunit;

namespace IXVEVO.Dss.App.Tests.Licensing
{
	/// <summary>
	/// The licence check stays in force: the FlexLM library is not here, so every key is refused
	/// and no seat is handed out.
	/// </summary>
	public class LicenseManagerTests
	{
		[Fact]
		public void WellFormedKeyIsRefusedWithoutTheFlexLmLibraryAndGivesNoSeat()
		{
			// Instance is shared, so both tests act on the same manager and its state.
			LicenseManager manager = LicenseManager.Instance;

			// The dashed and the undashed spelling of a key are both refused as an invalid
			// licence, not as a wrong licence type.
			Assert.Equal(LicenseKeyResult.FailedInvalidLicense, manager.ValidateAndSaveLicenseKey("1234-5678-9ABC-DEF1-2345"));
			Assert.Equal(LicenseKeyResult.FailedInvalidLicense, manager.ValidateAndSaveLicenseKey("123456789abcdef12345"));
			Assert.Equal(SeatResult.Failed, DefaultSeatProvider.Instance.RequestSeat());
			Assert.Equal(0, manager.TotalSeatsInSystem);
		}

		[Fact]
		public void FreeAndTrialKeysAreNotUserKeysAndTheFreeSeatNeedsTheLibraryToo()
		{
			LicenseManager manager = LicenseManager.Instance;

			// "free" and the trial key name licence types, so they are refused as a type, before
			// any key check.
			Assert.Equal(LicenseKeyResult.FailedInvalidLicenseType, manager.ValidateAndSaveLicenseKey("free"));
			Assert.Equal(LicenseKeyResult.FailedInvalidLicenseType, manager.ValidateAndSaveLicenseKey(LicenseManager.TRIAL_SEAT_LICENSE_KEY));
			manager.CreateFreeSeatLicense();
			// No free seat came into being above, so removing it fails and there is no seat to
			// return.
			Assert.Equal(LicenseKeyResult.FailedRemove, manager.RemoveFreeSeatLicense());
			Assert.False(manager.ReturnSeat());
		}
	}
}
