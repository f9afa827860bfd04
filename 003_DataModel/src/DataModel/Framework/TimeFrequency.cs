namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Used for Restricted Sender frequency setting
    /// </summary>
    public enum TimeFrequency
    {
        /// <summary>
        /// Never
        /// </summary>
        Never,

        /// <summary>
        /// Daily
        /// </summary>
        Daily,

        /// <summary>
        /// Weekly
        /// </summary>
        Weekly,

        /// <summary>
        /// Monthly
        /// </summary>
        Monthly
    }
}
