using System.Collections.Generic;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// String table of a component.
    /// </summary>
    public class StringMapCollection : List<StringMap>
    {
        /// <summary>
        /// Finds the entry with the given id.
        /// </summary>
        /// <param name="id">Id of the string.</param>
        /// <returns>The entry, or null when there is none.</returns>
        public StringMap Find(string id)
        {
            return this.Find(delegate(StringMap map) { return map.Id == id; });
        }
    }
}
