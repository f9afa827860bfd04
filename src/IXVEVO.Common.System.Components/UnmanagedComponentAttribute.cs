using System;

namespace IXVEVO.Common.System.Components
{
    /// <summary>
    /// Registers a class as a component, under a name, that the component manager creates but does not manage.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class UnmanagedComponentAttribute : Attribute
    {
        /// <summary>
        /// Registers the component under a name.
        /// </summary>
        /// <param name="name">Component name</param>
        /// <param name="creation">When the component is created</param>
        public UnmanagedComponentAttribute(string name, ComponentCreation creation = default(ComponentCreation))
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
