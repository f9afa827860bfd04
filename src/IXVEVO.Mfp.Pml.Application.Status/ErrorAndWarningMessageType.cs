namespace IXVEVO.Mfp.Pml.Application.Status
{
    /// <summary>
    /// Kind of the device status message that has the highest priority.
    /// </summary>
    public enum ErrorAndWarningMessageType
    {
        /// <summary>No error or warning message is shown.</summary>
        NotApplicable = 0,
        /// <summary>A warning message.</summary>
        Warning,
        /// <summary>An error message.</summary>
        Error
    }
}
