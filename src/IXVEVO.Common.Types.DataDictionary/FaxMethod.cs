namespace IXVEVO.Common.Types.DataDictionary
{
    /// <summary>
    /// Data dictionary value: the method a device sends faxes with (the fax send method configured on the device;
    /// the Configuration Utility shows it merged with the advanced color fax method as MergedFaxSendMethod, whose
    /// values it shares).
    /// </summary>
    public enum FaxMethod
    {
        /// <summary>
        /// The device's internal fax modem.
        /// </summary>
        InternalModem,

        /// <summary>
        /// An internet fax service, reached by e-mail.
        /// </summary>
        InternetFaxService,

        /// <summary>
        /// A LAN fax service, reached through a network folder.
        /// </summary>
        LanFaxService,

        /// <summary>
        /// The Digital Send Service.
        /// </summary>
        DigitalSendService,
    }
}
