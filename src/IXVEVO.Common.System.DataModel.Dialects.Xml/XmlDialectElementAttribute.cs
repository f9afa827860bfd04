using System;

namespace IXVEVO.Common.System.DataModel.Dialects.Xml
{
	/// <summary>
	/// Writes a data-contract member as an element in the XML dialect of the data model, in the given namespace.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class XmlDialectElementAttribute : Attribute
	{
		/// <summary>
		/// Namespace of the element when the member names none.
		/// </summary>
		public string DefaultNamespace { get; set; }
	}
}
