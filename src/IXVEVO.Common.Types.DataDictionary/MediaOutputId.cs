namespace IXVEVO.Common.Types.DataDictionary
{
    /// <summary>
    /// Data dictionary value: a media output (bin) of the device (the one the code names).
    /// </summary>
    public enum MediaOutputId
    {
        /// <summary>
        /// The device's default output bin.
        /// </summary>
        DefaultOutputBin
    }
}
