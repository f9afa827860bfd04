namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Kind of form on the forms manager stack.
    /// </summary>
    public enum FormType
    {
        /// <summary>Form not asked for by the user (popup, status)</summary>
        Unexpected,
        /// <summary>Form opened by the user</summary>
        Expected
    }
}
