namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Intents a workflow form can carry that the DSS knows: a form with a scan-to-mobile-device intent is a
    /// Hawk form, which cannot have prompts.
    /// </summary>
    public enum KnownFormIntent
    {
        /// <summary>Scan to a mobile device.</summary>
        ScanToMobileDevice,
        /// <summary>Scan to a mobile device, second version.</summary>
        ScanToMobileDevice2
    }
}
