using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Interface to verify Whether the Device is Valid or Not.
    /// </summary>
    public interface IValidateDeviceConnection
    {
        /// <summary>
        /// Verifies the device connection.
        /// </summary>
        /// <param name="boundDevice">The bound device.</param>
        bool VerifyDeviceConnection(BoundDevice boundDevice);
    }
}
