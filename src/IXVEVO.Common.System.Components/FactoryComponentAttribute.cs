using System;

namespace IXVEVO.Common.System.Components
{
    /// <summary>
    /// Registers a class, under a name, as the factory component the component manager asks for instances.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FactoryComponentAttribute : Attribute
    {
        /// <summary>
        /// Registers the factory under a name.
        /// </summary>
        /// <param name="name">Factory component name</param>
        public FactoryComponentAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Factory component name.
        /// </summary>
        public string Name { get; }
    }
}
