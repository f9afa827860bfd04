namespace IXVEVO.Dss.App.Web.Framework
{
    /// <summary>
    /// Contains general parameter data sent as part of form data
    /// </summary>
    public class HttpMultipartFormData
    {
        /// <summary>
        /// No setter checks its input, so the name, the value or both may be null or empty.
        /// </summary>
        private string _parameterName;
        private string _parameterValue;
        /// <summary>
        /// Parameter name
        /// </summary>
        public string ParameterName { get; set; }
        /// <summary>
        /// Parameter value
        /// </summary>
        public string ParameterValue { get; set; }
    }
}
