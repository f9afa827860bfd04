/*
 * Declares the calls that create and remove a free seat license and that request and return seats.
 */
namespace IXVEVO.Dss.App.LicenseManagement
{
    /// <summary>
    /// Provides seat licenses
    /// </summary>
    public interface ISeatProvider
    {
        void CreateFreeSeatLicense();

        SeatResult RequestSeat();

        bool ReturnSeat();

        LicenseKeyResult RemoveFreeSeatLicense();
    }
}
