using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Called when the fax resolution of the DSS's fax service (the fax-e-mail gateway) was set.
    /// </summary>
    public delegate void FaxServiceSetResolutionDelegate(FaxResolution resolution);
}
