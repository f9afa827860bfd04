using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing
{
    /// <summary>
    /// Interface for all addressing conflict monitor classes
    /// </summary>
    public interface IAddressingConflictMonitor : IConflictMonitor
    {
        /// <summary>
        /// Updates error status on the addressing UI elements that are being monitored
        /// </summary>
        /// <param name="checkServer">Indicates if server contraints should also be checked.</param>
        void CheckConstraints(bool checkServer);
    }
}
