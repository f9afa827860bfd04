using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Defines contract for MFP proxies that provide support for associated templates.
    /// </summary>
    /// <example>e.g., <see cref="DeviceHardCopyTemplateProxy"/>, <see cref="DeviceSoftCopyTemplateProxy"/> and <see cref="HttpPrintTicketTemplateProxy"/>.</example>
    public interface IDeviceTemplateProxy
    {
        /// <summary>
        /// Gets the <see cref="DeviceFeature"/> associated with the MfpTemplate supported by this proxy class.
        /// </summary>
        /// <example>e.g., <see cref="DeviceHardCopyTemplateProxy"/> supports <see cref="DeviceFeature"/>.Copy Template.</example>
        DeviceFeature DeviceFeature { get; }

        /// <summary>
        /// Remove cached destination data associated with the <see cref="IDeviceTemplateProxy"/>.
        /// </summary>
        /// <param name="isLastProxy">Value indicating whether there are additional <see cref="IDeviceTemplateProxy"/>s or not.</param>
        void RemoveCachedData(bool isLastProxy);
    }
}
