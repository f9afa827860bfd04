namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// The merged set of values that include both
    /// the JediFaxSendMethod and JediAdvanceColorFaxSendMethod.
    /// </summary>
    public enum MergedFaxSendMethod
    {
        /// <summary>
        /// InternalModem is 0 and so the default of an unset value.
        /// </summary>
        InternalModem,
        InternetFaxService,
        LanFaxService,
        DigitalSendService
    }
}
