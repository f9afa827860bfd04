using System;

namespace IXVEVO.Common.System.Components
{
    /// <summary>
    /// Registers a class as a component, under a name, that the component manager creates and manages.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class ManagedComponentAttribute : Attribute
    {
        /// <summary>
        /// Registers the component under a name.
        /// </summary>
        /// <param name="name">Component name</param>
        /// <param name="creation">When the component is created</param>
        public ManagedComponentAttribute(string name, ComponentCreation creation = default(ComponentCreation))
        {
            Name = name;
            Creation = creation;
        }

        /// <summary>
        /// Component name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// When the component is created.
        /// </summary>
        public ComponentCreation Creation { get; }
    }
}
