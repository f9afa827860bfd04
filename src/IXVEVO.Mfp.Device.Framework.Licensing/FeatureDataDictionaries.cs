namespace IXVEVO.Mfp.Device.Framework.Licensing
{
    /// <summary>
    /// Data-dictionary ids of the device features whose use is licensed and secured.
    /// No file gives their values: an id is its own name.
    /// </summary>
    public static class FeatureDataDictionaries
    {
        /// <summary>
        /// The permission to use the workflow (landscape) service.
        /// </summary>
        public const string DD_Workflow_Service_Landscape_Security = "DD_Workflow_Service_Landscape_Security";
    }
}
