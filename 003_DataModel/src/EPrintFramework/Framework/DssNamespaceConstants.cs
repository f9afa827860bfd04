namespace IXVEVO.Dss.App.Web.Framework
{
    /// <summary>
    /// Namespace constants.
    /// </summary>
    public static class DssNamespaceConstants
    {
        /// <summary>
        /// The namespace.
        /// </summary>
        public const string DssService = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11";

        /// <summary>
        /// The namespace prefix.
        /// </summary>
        public const string DssServicePrefix = "digitalsending";
   
        /// <summary>
        /// The namespace.
        /// </summary>
        public const string DssDeviceLogService = "http://www.hp.com/schemas/imaging/con/service/dssdevicelogservice/2010/05/30";
        
        /// <summary>
        /// The namespace prefix.
        /// </summary>
        public const string DssDeviceLogServicePrefix = "DssDeviceLogService";
    }
}
