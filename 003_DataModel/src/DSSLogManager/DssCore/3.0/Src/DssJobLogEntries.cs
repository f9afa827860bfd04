namespace IXVEVO.Dss.App.LogManager
{
    /// <summary>
    /// Job log entries
    /// </summary>
    public class DssJobLogEntries
    {
        /// <summary>
        /// Language provider used for the entries.
        /// </summary>
        private IXVEVO.Dss.App.Types.LanguageProvider mProvider;
    }
}
