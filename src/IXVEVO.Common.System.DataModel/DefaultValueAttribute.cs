using System;

namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Default value of a data-model property.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public sealed class DefaultValueAttribute : Attribute
	{
		/// <summary>
		/// Creates the attribute.
		/// </summary>
		/// <param name="value">The default value.</param>
		public DefaultValueAttribute(object value)
		{
			this.Value = value;
		}

		/// <summary>The default value.</summary>
		public object Value { get; private set; }
	}
}
