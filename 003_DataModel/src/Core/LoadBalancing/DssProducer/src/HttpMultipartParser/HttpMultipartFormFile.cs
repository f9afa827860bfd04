namespace IXVEVO.Dss.App.Web.Framework
{
    /// <summary>
    /// Contains file data sent as part of form data
    /// </summary>
    public class HttpMultipartFormFile : HttpMultipartFormData
    {
        /// <summary>
        /// Derives from the form-data pair, so a file entry also carries ParameterName and
        /// ParameterValue.
        /// </summary>
        private string _localFileName;
        private string _fileContentType;
        /// <summary>
        /// Name of the local file
        /// </summary>
        public string LocalFileName { get; set; }
        /// <summary>
        /// Content type of the file data
        /// </summary>
        public string FileContentType { get; set; }
    }
}
