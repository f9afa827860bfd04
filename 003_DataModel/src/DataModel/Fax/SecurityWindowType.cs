namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Specifies if the <see cref="SecurityWindow"/> is being used to create,
    /// change, or simply enter a restricted PIN.
    /// </summary>
    public enum SecurityWindowType
    {
        /// <summary>
        /// Indicates that a new PIN is being created
        /// </summary>
        Create,

        /// <summary>
        /// Indicates that an existing PIN is being changed
        /// </summary>
        Change,

        /// <summary>
        /// Indicates that an existing PIN is being entered
        /// </summary>
        Enter
    }
}
