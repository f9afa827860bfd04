using System.Collections.Generic;

namespace IXVEVO.Dss.App.ServerUsage.AdpStructures
{
    /// <summary>
    /// Results collected for an ADP instruction, published to the ADP server.
    /// </summary>
    public class AdpCollectionResults
    {
        /// <summary>
        /// Collected values by name.
        /// </summary>
        public List<KeyValuePair<string, object>> Values { get; } = new List<KeyValuePair<string, object>>();
    }
}
