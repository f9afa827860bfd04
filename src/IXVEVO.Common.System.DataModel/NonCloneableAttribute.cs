using System;

namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Marks a data-contract member that is not copied when the data model is cloned
	/// (references back into the tree, child collections).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited = true)]
	public sealed class NonCloneableAttribute : Attribute
	{
	}
}
