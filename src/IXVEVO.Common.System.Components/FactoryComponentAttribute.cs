using System;

namespace IXVEVO.Common.System.Components
{
	/// <summary>
	/// Marks a class that a component manager creates anew for each request (a factory product).
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class FactoryComponentAttribute : Attribute
	{
		/// <summary>
		/// Names the component.
		/// </summary>
		/// <param name="name">Component name.</param>
		/// <param name="failureAction">What to do when it cannot be created.</param>
		public FactoryComponentAttribute(string name, FailureAction failureAction = FailureAction.Abort)
		{
			this.Name = name;
			this.FailureAction = failureAction;
		}

		/// <summary>Component name.</summary>
		public string Name { get; private set; }

		/// <summary>What to do when it cannot be created.</summary>
		public FailureAction FailureAction { get; private set; }
	}
}
