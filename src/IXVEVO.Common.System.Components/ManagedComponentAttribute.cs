using System;

namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// Marks a class that <see cref="ManagedComponentManager"/> creates, starts and hands out.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ManagedComponentAttribute : Attribute
	{
		/// <summary>
		/// Names the component.
		/// </summary>
		/// <param name="name">Component name.</param>
		/// <param name="creation">When and how often it is created.</param>
		/// <param name="failureAction">What to do when it cannot be created.</param>
		/// <param name="threading">Threads it may be used from.</param>
		public ManagedComponentAttribute(string name, ComponentCreation creation = ComponentCreation.Auto, FailureAction failureAction = FailureAction.Abort, ComponentThreading threading = ComponentThreading.None)
		{
			this.Name = name;
			this.Creation = creation;
			this.FailureAction = failureAction;
			this.Threading = threading;
		}

		/// <summary>Component name.</summary>
		public string Name { get; private set; }

		/// <summary>When and how often it is created.</summary>
		public ComponentCreation Creation { get; private set; }

		/// <summary>What to do when it cannot be created.</summary>
		public FailureAction FailureAction { get; private set; }

		/// <summary>Threads it may be used from.</summary>
		public ComponentThreading Threading { get; private set; }
	}
}
