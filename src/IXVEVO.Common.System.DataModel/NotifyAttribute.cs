using System;

namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Marks a data-contract member whose changes are announced through its &lt;Name&gt;Changed event.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited = true)]
	public sealed class NotifyAttribute : Attribute
	{
	}
}
