using System;

namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// The values a data-model property may take.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public sealed class PossibleValuesAttribute : Attribute
	{
		/// <summary>
		/// Creates the attribute.
		/// </summary>
		/// <param name="values">The values the property may take.</param>
		public PossibleValuesAttribute(params string[] values)
		{
			this.Values = values;
		}

		/// <summary>The values the property may take.</summary>
		public string[] Values { get; private set; }
	}
}
