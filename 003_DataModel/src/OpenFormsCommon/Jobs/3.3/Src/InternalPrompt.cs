namespace IXVEVO.Dss.App.Jobs
{
    /// <summary>
    /// A prompt used internally by a workflow job
    /// </summary>
    internal class InternalPrompt
    {
        public string Name;
        public string DisplayText;
        public string Response;
        /// <summary>
        /// Whether the prompt is shown.
        /// </summary>
        public bool Visible;
        public string DateFormat;
    }
}
