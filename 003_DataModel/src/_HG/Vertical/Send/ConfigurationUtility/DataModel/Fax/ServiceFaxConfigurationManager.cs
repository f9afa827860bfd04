using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Tells the device fax configurations (FAX-EMAIL gateway) when the DSS's fax service configuration was updated and
    /// when its fax resolution was set.
    /// </summary>
    public class ServiceFaxConfigurationManager
    {
        private static readonly ServiceFaxConfigurationManager sInstance = new ServiceFaxConfigurationManager();

        private FaxServiceCFGUpdateDelegate mConfigUpdateHandlers;
        private FaxServiceSetResolutionDelegate mResolutionHandlers;

        /// <summary>
        /// The manager of the Configuration Utility.
        /// </summary>
        public static ServiceFaxConfigurationManager Instance
        {
            get { return sInstance; }
        }

        /// <summary>
        /// Has <paramref name="handler"/> called when the DSS's fax service configuration was updated.
        /// </summary>
        public void RegisterForFaxServiceConfigUpdateNotification(FaxServiceCFGUpdateDelegate handler)
        {
            mConfigUpdateHandlers += handler;
        }

        /// <summary>
        /// Has <paramref name="handler"/> called when the DSS's fax resolution was set.
        /// </summary>
        public void RegisterForFaxServiceResolution(FaxServiceSetResolutionDelegate handler)
        {
            mResolutionHandlers += handler;
        }

        /// <summary>
        /// Tells the registered device fax configurations that the DSS's fax service configuration was updated.
        /// </summary>
        public void FaxServiceConfigUpdated()
        {
            FaxServiceCFGUpdateDelegate handlers = mConfigUpdateHandlers;
            if (handlers != null)
            {
                handlers();
            }
        }

        /// <summary>
        /// Tells the registered device fax configurations that the DSS's fax resolution was set to <paramref name="resolution"/>.
        /// </summary>
        public void SetFaxServiceResolution(FaxResolution resolution)
        {
            FaxServiceSetResolutionDelegate handlers = mResolutionHandlers;
            if (handlers != null)
            {
                handlers(resolution);
            }
        }
    }
}
