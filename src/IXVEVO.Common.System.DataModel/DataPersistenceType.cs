namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Storage format of a persisted data model.
	/// </summary>
	public enum DataPersistenceType
	{
		/// <summary>Format chosen by the framework.</summary>
		Default = 0,
		/// <summary>Stored in flash memory.</summary>
		Flash,
		/// <summary>Stored as XML.</summary>
		Xml
	}
}
