namespace IXVEVO.Dss.App.WorkflowDescription
{
    /// <summary>
    /// Names of the commands of a workflow description (the printer preferences of a workflow form).
    /// </summary>
    public static class WorkflowDescriptionConstants
    {
        /// <summary>
        /// Commands of the actual-copy status.
        /// </summary>
        public static class ActualCopyStatus
        {
            /// <summary>
            /// Prints a cover sheet before the copy (deprecated: never used inside the printer preferences).
            /// </summary>
            public const string enableCoverSheet = "enableCoverSheet";
        }
    }
}
