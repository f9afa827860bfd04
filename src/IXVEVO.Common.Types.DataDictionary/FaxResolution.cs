namespace IXVEVO.Common.Types.DataDictionary
{
    /// <summary>
    /// Data dictionary value: the resolution a fax is sent with (the fax resolutions of the DSMP protocol:
    /// standard, fine and superfine).
    /// </summary>
    public enum FaxResolution
    {
        /// <summary>
        /// Standard resolution.
        /// </summary>
        Standard,

        /// <summary>
        /// Fine resolution.
        /// </summary>
        Fine,

        /// <summary>
        /// Superfine resolution.
        /// </summary>
        Superfine,
    }
}
