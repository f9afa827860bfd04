namespace IXVEVO.Common.Types.DataDictionary
{
    /// <summary>
    /// Data dictionary value: what a device does with received faxes (the three choices of the receive-fax
    /// printing schedule: always print, always store, or follow the schedule).
    /// </summary>
    public enum FaxPrintMode
    {
        /// <summary>
        /// Received faxes are always printed.
        /// </summary>
        alwaysPrintFaxes,

        /// <summary>
        /// Received faxes are always stored.
        /// </summary>
        alwaysStoreFaxes,

        /// <summary>
        /// Received faxes are stored or printed according to the schedule.
        /// </summary>
        useFaxPrintSchedule,
    }
}
