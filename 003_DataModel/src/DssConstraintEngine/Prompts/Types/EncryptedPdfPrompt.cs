namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Represents an encrypted PDF prompt.
    /// This is a string prompt that can only hold values of 32 characters or less.
    /// </summary>
    public class EncryptedPdfPrompt : StringPrompt
    {
        #region Public Properties

        /// <summary>
        /// Instance of this object.
        /// </summary>
        public static EncryptedPdfPrompt Instance { get { return new EncryptedPdfPrompt(); } }
        
        #endregion
    }
}
