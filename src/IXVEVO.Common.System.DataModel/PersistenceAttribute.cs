using System;

namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Says where and in which format a data model's values are kept.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
	public sealed class PersistenceAttribute : Attribute
	{
		/// <summary>
		/// Creates the attribute.
		/// </summary>
		/// <param name="persistence">Where the values are kept.</param>
		/// <param name="persistenceType">Storage format.</param>
		public PersistenceAttribute(DataPersistence persistence, DataPersistenceType persistenceType = DataPersistenceType.Default)
		{
			this.Persistence = persistence;
			this.PersistenceType = persistenceType;
		}

		/// <summary>Where the values are kept.</summary>
		public DataPersistence Persistence { get; private set; }

		/// <summary>Storage format.</summary>
		public DataPersistenceType PersistenceType { get; private set; }
	}
}
