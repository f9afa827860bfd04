/*
 * Holds a configuration's display options as an object that XmlSerializer maps to XML. Name and
 * Description are plain text in the dictionaries namespace. The remaining bools and the integer
 * Priority sit in the class's own digital-sending namespace. Each of them is paired with a
 * matching Specified flag that decides whether its element is written.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    public class DisplaySettings {
        private string nameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string Name
        {
            get ;
            set;
        }

        private string descriptionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string Description
        {
            get ;
            set;
        }

        private bool availableOnHomeScreenField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public bool AvailableOnHomeScreen
        {
            // This bool follows XmlSerializer's Specified convention. While
            // AvailableOnHomeScreenSpecified is false, the element is omitted on write whatever
            // this bool holds, and reading a document that has the element sets the flag to true.
            get ;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailableOnHomeScreenSpecified
        {
            get ;
            set;
        }

        private bool availableOnHomeScreenSpecifiedField;

        private bool oneTouchStartField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public bool OneTouchStart
        {
            // The three OneTouch bools work the same way, so each needs its Specified flag set
            // before it appears in the XML.
            get ;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OneTouchStartSpecified
        {
            get ;
            set;
        }

        private bool oneTouchStartSpecifiedField;

        private bool oneTouchSidesPromptField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public bool OneTouchSidesPrompt
        {
            get ;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OneTouchSidesPromptSpecified
        {
            get ;
            set;
        }

        private bool oneTouchSidesPromptSpecifiedField;

        private bool oneTouchLoadDocumentOptionPromptField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public bool OneTouchLoadDocumentOptionPrompt
        {
            get ;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OneTouchLoadDocumentOptionPromptSpecified
        {
            get ;
            set;
        }

        private bool oneTouchLoadDocumentOptionPromptSpecifiedField;

        private int priorityField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int Priority
        {
            // Worked case: Priority = 3 with PrioritySpecified left false serializes no Priority
            // element. Deserializing that XML yields Priority 0 and PrioritySpecified false.
            // Priority 0 alone therefore cannot tell an absent priority from an explicit 0, so
            // check PrioritySpecified.
            get ;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrioritySpecified
        {
            get ;
            set;
        }

        private bool prioritySpecifiedField;
    }
}
