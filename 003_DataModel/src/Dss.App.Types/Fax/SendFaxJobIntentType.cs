namespace IXVEVO.Dss.App.Types.Fax
{
    /// <summary>
    /// The kind of send-fax job intent whose setting boundaries are asked for.
    /// </summary>
    public enum SendFaxJobIntentType
    {
        /// <summary>
        /// The send-fax job intent of a device (MFP).
        /// </summary>
        Mfp
    }
}
