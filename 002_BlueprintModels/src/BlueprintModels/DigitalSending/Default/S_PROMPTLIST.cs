/*
 * Defines the serializable shape of a prompt list. PROMPTLIST groups prompts by kind into four
 * lists. Each prompt, whether a Prompt or one of its included types, carries a name, its own node
 * id, a parent node id and a PromptTicket. The ticket holds every display, limit and result
 * setting for that prompt, and Choices lists the allowed answers. All elements use the
 * digital-sending namespace, so XmlSerializer binds input only where names and namespace both
 * match. The ticket's prompt kind is kept as an enum in memory and written as text through
 * PromptTypeConverter, the only conversion step in these classes; every other member is a plain
 * field accessor.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    

    public class PROMPTLIST {
        
        /// <summary>
        /// Each item is written as its own DatePrompt element directly under PROMPTLIST, with no
        /// wrapping element. A null or empty list writes nothing, and reading gathers every
        /// DatePrompt element into this list.
        /// </summary>
        private List<DatePrompt> datePromptField;
        
        /// <summary>
        /// Follows the same unwrapped-list rule as the date prompts. The limits a numeric prompt
        /// uses are not stored here; they sit on each prompt's ticket as Min, Max and Precision.
        /// </summary>
        private List<NumericPrompt> numericPromptField;
        
        /// <summary>
        /// Each string prompt becomes one StringPrompt element. Its free-text answer is held in the
        /// ticket's PromptResult as a plain string.
        /// </summary>
        private List<StringPrompt> stringPromptField;
        
        /// <summary>
        /// Time prompts follow the same rule. Whether a time is shown in 24-hour form is the
        /// ticket's Is24Hour flag, which this list does not interpret.
        /// </summary>
        private List<TimePrompt> timePromptField;

        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public List<DatePrompt> DatePrompt
        {
            get
            {
                return this.datePromptField;
            }
            set
            {
                this.datePromptField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public List<NumericPrompt> NumericPrompt
        {
            get
            {
                return this.numericPromptField;
            }
            set
            {
                this.numericPromptField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public List<StringPrompt> StringPrompt
        {
            get
            {
                return this.stringPromptField;
            }
            set
            {
                this.stringPromptField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public List<TimePrompt> TimePrompt
        {
            get
            {
                return this.timePromptField;
            }
            set
            {
                this.timePromptField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatePrompt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumericPrompt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimePrompt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringPrompt))]
    

    public class Prompt {
        
        /// <summary>
        /// A null name leaves the Name element out rather than writing an empty one.
        /// </summary>
        private string nameField;
        
        /// <summary>
        /// NodeId and ParentNodeId are ints with no Specified flag. Both are therefore always
        /// written and stay 0 when the element is missing on input.
        /// </summary>
        private int nodeIdField;
        
        /// <summary>
        /// Links this prompt to its parent by id only, with no object reference. Any tree must be
        /// rebuilt by matching ids, and nothing here checks that the parent id exists.
        /// </summary>
        private int parentNodeIdField;
        
        /// <summary>
        /// A null ticket omits the PromptTicket element. The ticket carries its own name and node
        /// id, and this class does not keep them equal to the prompt's.
        /// </summary>
        private PromptTicket promptTicketField;

        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int NodeId
        {
            get
            {
                return this.nodeIdField;
            }
            set
            {
                this.nodeIdField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int ParentNodeId
        {
            get
            {
                return this.parentNodeIdField;
            }
            set
            {
                this.parentNodeIdField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public PromptTicket PromptTicket
        {
            get
            {
                return this.promptTicketField;
            }
            set
            {
                this.promptTicketField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    

    public class PromptTicket {
        
        /// <summary>
        /// Separate from Prompt.Name. The two are stored and serialized independently.
        /// </summary>
        private string nameField;
        
        /// <summary>
        /// Always written, and defaults to 0 when the element is absent on input.
        /// </summary>
        private int nodeIdField;
        
        /// <summary>
        /// Written even when unset, as 0. A reader cannot tell an unset parent from a parent whose
        /// id really is 0.
        /// </summary>
        private int parentWorkflowNodeIdField;
        
        /// <summary>
        /// The enum that code reads and sets. It is excluded from XML and reaches the document only
        /// through PromptTypeAsString, so both properties share this one field.
        /// </summary>
        private PromptType promptTypeField;
        
        private string displayTextField;
        
        /// <summary>
        /// A null help string omits the element. Empty text is written as an empty element.
        /// </summary>
        private string helpStringField;
        
        /// <summary>
        /// Plain bool with no Specified flag, so it is always written as true or false and defaults
        /// to false when missing.
        /// </summary>
        private bool responseRequiredField;
        
        /// <summary>
        /// DefaultValue and PromptResult are strings for every prompt kind. A date, time or number
        /// is therefore held as text, and any parsing or validation is left to callers.
        /// </summary>
        private string defaultValueField;
        
        private string promptResultField;
        
        /// <summary>
        /// Visible and BuiltIn are always written. An input document lacking them yields false for
        /// both.
        /// </summary>
        private bool visibleField;
        
        private bool builtInField;
        
        /// <summary>
        /// Min and Max are plain ints on every ticket regardless of PromptType. Both default to 0,
        /// and this class does not enforce that Min is at most Max.
        /// </summary>
        private int minField;
        
        private int maxField;
        
        /// <summary>
        /// Always serialized like the other bools. Any masking of the answer is up to the code that
        /// reads this flag.
        /// </summary>
        private bool privacyField;
        
        /// <summary>
        /// Null leaves out the Choices element entirely. An empty Choices object writes the element
        /// with no Choice children.
        /// </summary>
        private Choices choicesField;
        
        /// <summary>
        /// Present on every ticket whatever its kind, and written as 0 when never set.
        /// </summary>
        private int precisionField;
        
        /// <summary>
        /// Stored for every prompt kind. This class gives it no meaning for non-time prompts but
        /// still writes it.
        /// </summary>
        private bool is24HourField;
        
        /// <summary>
        /// Null omits the element. The format text is stored as given and is not applied or checked
        /// here.
        /// </summary>
        private string dateFormatStringField;

        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int NodeId
        {
            get
            {
                return this.nodeIdField;
            }
            set
            {
                this.nodeIdField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int ParentWorkflowNodeId
        {
            get
            {
                return this.parentWorkflowNodeIdField;
            }
            set
            {
                this.parentWorkflowNodeIdField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public PromptType PromptType
        {
            get
            {
                return this.promptTypeField;
            }
            set
            {
                this.promptTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("PromptType", Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string PromptTypeAsString
        {
            get
            {
                // Converts the current enum each time the serializer writes, so the element text
                // always follows PromptType. What text each value produces is decided by
                // PromptTypeConverter.
                return PromptTypeConverter.ToString(PromptType);
            }
            set
            {
                // Runs during deserialization with the PromptType element text and stores the
                // converted enum. The text itself is not kept, so a read-then-write round trip
                // emits the converter's output rather than necessarily the original text.
                PromptType = PromptTypeConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string DisplayText
        {
            get
            {
                return this.displayTextField;
            }
            set
            {
                this.displayTextField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string HelpString
        {
            get
            {
                return this.helpStringField;
            }
            set
            {
                this.helpStringField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public bool ResponseRequired
        {
            get
            {
                return this.responseRequiredField;
            }
            set
            {
                this.responseRequiredField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string DefaultValue
        {
            get
            {
                return this.defaultValueField;
            }
            set
            {
                this.defaultValueField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string PromptResult
        {
            get
            {
                return this.promptResultField;
            }
            set
            {
                this.promptResultField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public bool Visible
        {
            get
            {
                return this.visibleField;
            }
            set
            {
                this.visibleField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public bool BuiltIn
        {
            get
            {
                return this.builtInField;
            }
            set
            {
                this.builtInField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int Min
        {
            get
            {
                return this.minField;
            }
            set
            {
                this.minField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int Max
        {
            get
            {
                return this.maxField;
            }
            set
            {
                this.maxField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public bool Privacy
        {
            get
            {
                return this.privacyField;
            }
            set
            {
                this.privacyField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public Choices Choices
        {
            get
            {
                return this.choicesField;
            }
            set
            {
                this.choicesField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int Precision
        {
            get
            {
                return this.precisionField;
            }
            set
            {
                this.precisionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public bool Is24Hour
        {
            get
            {
                return this.is24HourField;
            }
            set
            {
                this.is24HourField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string DateFormatString
        {
            get
            {
                return this.dateFormatStringField;
            }
            set
            {
                this.dateFormatStringField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    

    public class Choices {
        
        /// <summary>
        /// Each allowed answer becomes its own Choice element under Choices. List order is the
        /// order written and the order read back, and duplicates are kept.
        /// </summary>
        private List<string> choiceField;

        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public List<string> Choice
        {
            get
            {
                return this.choiceField;
            }
            set
            {
                this.choiceField = value;
            }
        }
    }
}
