using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// <para> This class represents the error event payload of events used to communicate a transition to an
    /// error state.</para>
    /// </summary>
    [Serializable]
    [XmlType(Namespace = WSConstants.DictionariesNameSpace)]
    public class ErrorEvent
    {
        private string eventCodeField;
        private string descriptionField;

        /// <summary>
        /// The event code of the error.
        /// </summary>
        [XmlElement(Order = 0)]
        public string EventCode { get; set; }

        /// <summary>
        /// A description of the error event.
        /// </summary>
        [XmlElement(Order = 1)]
        public string Description { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = WSConstants.DictionariesNameSpace)]
    public class Payload
    {
        private object itemField;
        private ErrorEvent errorEventField;

        /// <summary>
        /// Item holds either a string, written as "Selector", or an Any, written as "Any". Any
        /// other type makes serialization throw.
        /// </summary>
        [XmlElement("Selector", typeof(string), Order = 0)]
        [XmlElement("Any", typeof(Any), Order = 0)]
        public object Item { get; set; }

        /// <summary>
        /// Once one member in a class sets Order, XmlSerializer requires Order on every serialized
        /// member of that class.
        /// </summary>
        [XmlElement(Order = 1)]
        public ErrorEvent ErrorEvent { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = WSConstants.DictionariesNameSpace)]
    public class Any
    {
        private XmlElement[] any1Field;

        /// <summary>
        /// This collects child elements with no other mapping and keeps them as raw XmlElement
        /// nodes.
        /// </summary>
        [XmlAnyElement(Order = 0)]
        public XmlElement[] Any1 { get; set; }
    }
}
