using IXVEVO.Common.System.Components;

namespace IXVEVO.Dss.App.LicenseManagement
{
    [UnmanagedComponent(
        "IXVEVO.Dss.App.LicenseManagement.DefaultSeatProvider")]
    public class DefaultSeatProvider : ISeatProvider, ISingleton
    {
        /// <summary>
        /// Created eagerly when the type initializes. Every member forwards to
        /// LicenseManager.Instance, so this object holds no seat state of its own.
        /// </summary>
        public static DefaultSeatProvider Instance { get; } = new DefaultSeatProvider();

        #region ISingleton Members

        /// <summary>
        /// Starts the license manager that provides the seats.
        /// </summary>
        public void Start()
        {
            // Start and Stop act on LicenseManager.Instance each time, not on a copy held here.
            LicenseManager.Instance.Start();
        }

        /// <summary>
        /// Stops the license manager that provides the seats.
        /// </summary>
        public void Stop()
        {
            LicenseManager.Instance.Stop();
        }

        #endregion

        #region ISeatProvider Members

        /// <summary>
        /// Adds the free seat license through the license manager.
        /// </summary>
        public void CreateFreeSeatLicense()
        {
            // Creating the free seat license happens entirely in the license manager; nothing is
            // checked or stored here.
            LicenseManager.Instance.CreateFreeSeatLicense();
        }

        /// <summary>
        /// Requests a seat from the license manager.
        /// </summary>
        /// <returns>Result of the seat request</returns>
        public SeatResult RequestSeat()
        {
            // The result comes straight from the license manager, with no retry or caching in this
            // class.
            return LicenseManager.Instance.RequestSeat();
        }

        /// <summary>
        /// Returns a seat to the license manager.
        /// </summary>
        /// <returns>False when no seat was in use</returns>
        public bool ReturnSeat()
        {
            return LicenseManager.Instance.ReturnSeat();
        }

        /// <summary>
        /// Removes the free seat license through the license manager.
        /// </summary>
        /// <returns>Result of the removal</returns>
        public LicenseKeyResult RemoveFreeSeatLicense()
        {
            return LicenseManager.Instance.RemoveFreeSeatLicense();
        }

        #endregion
    }
}
