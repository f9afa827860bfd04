namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Called when the DSS's fax service configuration (the fax-e-mail gateway of the devices that send faxes through
    /// the DSS) was updated.
    /// </summary>
    public delegate void FaxServiceCFGUpdateDelegate();
}
