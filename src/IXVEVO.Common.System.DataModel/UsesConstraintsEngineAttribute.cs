using System;

namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Says whether a data model's values are checked by the constraints engine.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
	public sealed class UsesConstraintsEngineAttribute : Attribute
	{
		/// <summary>
		/// Creates the attribute.
		/// </summary>
		/// <param name="usesConstraintsEngine">true when the constraints engine checks the values.</param>
		/// <param name="validateOnLoad">true when the values are also checked when loaded.</param>
		public UsesConstraintsEngineAttribute(bool usesConstraintsEngine, bool validateOnLoad = false)
		{
			this.UsesConstraintsEngine = usesConstraintsEngine;
			this.ValidateOnLoad = validateOnLoad;
		}

		/// <summary>true when the constraints engine checks the values.</summary>
		public bool UsesConstraintsEngine { get; private set; }

		/// <summary>true when the values are also checked when loaded.</summary>
		public bool ValidateOnLoad { get; private set; }
	}
}
