using System;

namespace IXVEVO.Common.System.DataModel
{
    /// <summary>
    /// Value a data-contract member holds until it is set.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DefaultValueAttribute : Attribute
    {
        /// <summary>
        /// States the default value.
        /// </summary>
        /// <param name="value">Default value</param>
        public DefaultValueAttribute(object value)
        {
            Value = value;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        public object Value { get; }
    }
}
