using System;

namespace IXVEVO.Common.System.DataModel
{
    /// <summary>
    /// Names the data contract a factory class creates instances of.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FactoryAttribute : Attribute
    {
        /// <summary>
        /// Names the created data contract.
        /// </summary>
        /// <param name="contractName">Full name of the created data contract</param>
        public FactoryAttribute(string contractName)
        {
            ContractName = contractName;
        }

        /// <summary>
        /// Full name of the created data contract.
        /// </summary>
        public string ContractName { get; }
    }
}
