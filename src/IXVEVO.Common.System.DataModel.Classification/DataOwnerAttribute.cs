using System;

namespace IXVEVO.Common.System.DataModel.Classification
{
	/// <summary>
	/// Names the owner of a data contract's values.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
	public sealed class DataOwnerAttribute : Attribute
	{
		/// <summary>
		/// Creates the attribute.
		/// </summary>
		/// <param name="owner">The owner of the values.</param>
		public DataOwnerAttribute(DataOwner owner)
		{
			this.Owner = owner;
		}

		/// <summary>The owner of the values.</summary>
		public DataOwner Owner { get; private set; }
	}
}
