using System;

namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// Marks a class that <see cref="UnmanagedComponentManager"/> creates and hands out.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class UnmanagedComponentAttribute : Attribute
	{
		/// <summary>
		/// Names the component.
		/// </summary>
		/// <param name="name">Component name.</param>
		/// <param name="creation">When and how often it is created.</param>
		/// <param name="failureAction">What to do when it cannot be created.</param>
		public UnmanagedComponentAttribute(string name, ComponentCreation creation = ComponentCreation.Auto, FailureAction failureAction = FailureAction.Abort)
		{
			this.Name = name;
			this.Creation = creation;
			this.FailureAction = failureAction;
		}

		/// <summary>Component name.</summary>
		public string Name { get; private set; }

		/// <summary>When and how often it is created.</summary>
		public ComponentCreation Creation { get; private set; }

		/// <summary>What to do when it cannot be created.</summary>
		public FailureAction FailureAction { get; private set; }
	}
}
