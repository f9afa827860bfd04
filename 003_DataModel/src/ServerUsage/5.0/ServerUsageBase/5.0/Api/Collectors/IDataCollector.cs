using System.Collections.Generic;

namespace IXVEVO.Dss.App.ServerUsage.Collectors
{
    /// <summary>
    /// Collector of server usage data. Each step reports success as a bool. DataMapper gives the
    /// key/value pairs used for the payload and the CSV file.
    /// </summary>
    interface IDataCollector
    {
        /// <summary>
        /// Initializes the data collector.
        /// </summary>
        /// <returns>indicates success or fail</returns>
        bool Initialize();

        /// <summary>
        /// Collects the data.
        /// </summary>
        /// <returns>
        /// <c>true</c> if [collect data] is successful; otherwise, <c>false</c>.
        /// </returns>
        bool CollectData();

        /// <summary>
        /// Fills the data mapper.
        /// </summary>
        /// <returns>
        /// <c>true</c> if [fill data mapper] is successful; otherwise, <c>false</c>.
        /// </returns>
        bool FillDataMapper();

        /// <summary>
        /// Gets the data mapper which used to set payload and write to CSV file
        /// </summary>
        /// <value>
        /// The data mapper.
        /// </value>
        List<KeyValuePair<string, object>> DataMapper
        {
            get;
        }
    }
}
