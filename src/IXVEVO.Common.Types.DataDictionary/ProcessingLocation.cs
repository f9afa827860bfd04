namespace IXVEVO.Common.Types.DataDictionary
{
    /// <summary>
    /// Data dictionary value: where a device's send job (e-mail or fax) is processed: on the device itself or by
    /// the Digital Send Service.
    /// </summary>
    public enum ProcessingLocation
    {
        /// <summary>
        /// The device processes the job.
        /// </summary>
        Device,

        /// <summary>
        /// The Digital Send Service processes the job.
        /// </summary>
        DigitalSendService,
    }
}
