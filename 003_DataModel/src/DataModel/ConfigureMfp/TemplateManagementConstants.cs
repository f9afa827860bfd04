namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    /// <summary>
    /// Layout of the template apply status the DSS sends ("#Template:Applicable#Email:Success#Folder:Success#..."):
    /// the index of each part and the status value of a successful part.
    /// </summary>
    public static class TemplateManagementConstants
    {
        public const int TEMPLATE = 0;
        public const int EMAIL = 1;
        public const int FOLDER = 2;
        public const int FAX = 3;
        public const int WORKFLOW = 4;
        public const int AUTHENTICATION = 5;
        public const int ADDRESSING = 6;
        public const int SHAREPOINT = 7;

        /// <summary>
        /// Status value of a part applied successfully.
        /// </summary>
        public const string SUCCESS = "Success";
    }
}
