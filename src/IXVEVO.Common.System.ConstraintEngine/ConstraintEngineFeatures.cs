namespace IXVEVO.Common.System.ConstraintEngine
{
    /// <summary>
    /// What a <see cref="ConstraintEngine"/> decides about the settings it watches: whether a setting is locked,
    /// disabled, or not available at all.
    /// </summary>
    [global::System.Flags]
    public enum ConstraintEngineFeatures
    {
        None = 0,

        /// <summary>
        /// The engine locks settings (their value may not be changed).
        /// </summary>
        Lock = 1,

        /// <summary>
        /// The engine disables settings.
        /// </summary>
        Disable = 2,

        /// <summary>
        /// The engine decides whether settings are available.
        /// </summary>
        Availability = 4,
    }
}
