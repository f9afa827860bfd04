using System;

namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Marks a data model of which one persisted object exists; every instance shares it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
	public sealed class SinglePersistenceAttribute : Attribute
	{
	}
}
