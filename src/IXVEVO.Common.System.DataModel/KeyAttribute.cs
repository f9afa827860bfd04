using System;

namespace IXVEVO.Common.System.DataModel
{
    /// <summary>
    /// Key under which the data of a data contract is stored.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public class KeyAttribute : Attribute
    {
        /// <summary>
        /// States the storage key.
        /// </summary>
        /// <param name="key">Storage key</param>
        public KeyAttribute(string key)
        {
            Key = key;
        }

        /// <summary>
        /// Storage key.
        /// </summary>
        public string Key { get; }
    }
}
