namespace OXPd.Service.Quota
{
	/// <summary>
	/// Empty and without serialization attributes, so it adds a type here but nothing to the XML
	/// contract.
	/// </summary>
	class NamespaceDoc { } // for Documentation
}
