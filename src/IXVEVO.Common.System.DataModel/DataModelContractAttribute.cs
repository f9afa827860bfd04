using System;

namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Marks a class or interface as a data-model contract (a set of settings the data-model
	/// framework stores, validates and publishes).
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
	public sealed class DataModelContractAttribute : Attribute
	{
	}
}
