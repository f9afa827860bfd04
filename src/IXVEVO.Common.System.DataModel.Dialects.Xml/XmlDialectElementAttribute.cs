using System;

namespace IXVEVO.Common.System.DataModel.Dialects.Xml
{
	/// <summary>
	/// Names the XML element a data-model property is written as in the XML dialect of the data model.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public sealed class XmlDialectElementAttribute : Attribute
	{
		/// <summary>
		/// The element is named after the property.
		/// </summary>
		public XmlDialectElementAttribute()
		{
		}

		/// <summary>
		/// The element has the given name.
		/// </summary>
		/// <param name="elementName">Name of the XML element.</param>
		public XmlDialectElementAttribute(string elementName)
		{
			this.ElementName = elementName;
		}

		/// <summary>Name of the XML element; null when it is the property's name.</summary>
		public string ElementName { get; private set; }

		/// <summary>XML namespace of the element.</summary>
		public string DefaultNamespace { get; set; }
	}
}
