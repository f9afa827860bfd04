using System;

namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Marks a data-model contract, or one of its members, that the data-model framework does not persist.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public sealed class NoPersistAttribute : Attribute
	{
	}
}
