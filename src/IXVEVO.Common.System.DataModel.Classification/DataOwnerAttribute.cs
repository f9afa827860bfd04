using System;

namespace IXVEVO.Common.System.DataModel.Classification
{
    /// <summary>
    /// States who owns the data of a data contract.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public class DataOwnerAttribute : Attribute
    {
        /// <summary>
        /// States the owner of the data.
        /// </summary>
        /// <param name="owner">Owner of the data</param>
        public DataOwnerAttribute(DataOwner owner)
        {
            Owner = owner;
        }

        /// <summary>
        /// Owner of the data.
        /// </summary>
        public DataOwner Owner { get; }
    }
}
