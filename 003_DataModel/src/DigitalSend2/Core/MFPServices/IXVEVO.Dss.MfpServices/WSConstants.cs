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
    }
}
