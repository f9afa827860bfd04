namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// XML namespaces of the DSS web-service data types.
    /// </summary>
    public static class WSConstants
    {
        /// <summary>
        /// The imaging dictionaries namespace.
        /// </summary>
        public const string DictionariesNameSpace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/";

        /// <summary>
        /// The BSI (business service interface) namespace.
        /// </summary>
        public const string BsiNameSpace = "http://www.hp.com/schemas/imaging/con/bsi/2008/01/21";

        /// <summary>
        /// The namespace of the digital sending service resources the devices read (bound devices, templates,
        /// SSL certificate validation, virtual devices).
        /// </summary>
        public const string MfpNameSpace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11";

        /// <summary>
        /// The namespace of the workflow prompt list (PROMPTLIST).
        /// </summary>
        public const string WorkflowPromptTypeNameSpace = "http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11";
    }
}
