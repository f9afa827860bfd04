namespace OXPd.Common {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class Manufacturer
    {
        
        private string nameField;
        
        private System.DateTime dateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder builder = new OXPdStringBuilder(this.name, "name");
            string value = "null";
            if (this.date != null)
            {
                value = this.date.ToString("yyyy-MM-dd");
            }
            builder.Add(value, "date");
            return builder.ToString();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class XMLElementContainer
    {
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }

        public override string ToString()
        {
			System.Text.StringBuilder builder = new System.Text.StringBuilder("{");
            builder.Append("Any=");
            if (this.Any == null)
            {
                builder.Append("null");
            }
			else
			{
				bool firstElement = true; //for handling the list commas correctly
				foreach (System.Xml.XmlElement element in this.Any)
				{
					if (firstElement)
					{
						firstElement = false;
					}
					else
					{
						builder.Append(",");
					}

					builder.Append("[");
					builder.Append(element.OuterXml);
					builder.Append("]");
				}
			}
			
			builder.Append("}");
			return builder.ToString();
		}
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class EmailAddressWithDisplayName
    {
        
        private string emailAddressField;
        
        private string emailDisplayNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string emailAddress
        {
            get
            {
                return this.emailAddressField;
            }
            set
            {
                this.emailAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string emailDisplayName
        {
            get
            {
                return this.emailDisplayNameField;
            }
            set
            {
                this.emailDisplayNameField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder builder = new OXPdStringBuilder(this.emailAddress, "emailAddress");
            builder.Add(this.emailDisplayName, "emailDisplayName");
            return builder.ToString();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class KeyValuePair
    {
        
        private string keyField;
        
        private string valueStringField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string valueString
        {
            get
            {
                return this.valueStringField;
            }
            set
            {
                this.valueStringField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder builder = new OXPdStringBuilder(this.key, "key");
            builder.Add(this.valueString, "valueString");
            return builder.ToString();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class LocalizedString
    {
        
        private string codeField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public override string ToString()
        {
			System.Text.StringBuilder builder = new System.Text.StringBuilder("[");
			builder.Append("code=" + this.code);
			builder.Append(", value=" + this.value);
			builder.Append("]");
			return builder.ToString();
		}
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebResourceWithTimeoutAndRetry))]
    public class WebResourceWithTimeout : WebResource
    {
        
        private ushort connectionTimeoutField;
        
        private ushort responseTimeoutField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort connectionTimeout
        {
            get
            {
                return this.connectionTimeoutField;
            }
            set
            {
                this.connectionTimeoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort responseTimeout
        {
            get
            {
                return this.responseTimeoutField;
            }
            set
            {
                this.responseTimeoutField = value;
            }
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder("[");
            builder.Append("binding=" + ((object)this.binding).ToString());
            builder.Append(", connectionTimeout=" + this.connectionTimeout.ToString());
            builder.Append(", networkCredentials=");
            if (this.networkCredentials != null)
            {
                builder.Append(this.networkCredentials.ToString());
            }
            else
            {
                builder.Append("null");
            }

            builder.Append(", responseTimeout=" + this.responseTimeout.ToString());
            builder.Append(", uri=");
            
            if (this.uri != null)
            {
                builder.Append(this.uri.ToString());
            }
            else
            {
                builder.Append("null");
            }

            builder.Append("]");
            return builder.ToString();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class WebResourceWithTimeoutAndRetry : WebResourceWithTimeout
    {
        
        private ushort maxConsecutiveRetriesField;
        
        private ushort retryIntervalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort maxConsecutiveRetries
        {
            get
            {
                return this.maxConsecutiveRetriesField;
            }
            set
            {
                this.maxConsecutiveRetriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort retryInterval
        {
            get
            {
                return this.retryIntervalField;
            }
            set
            {
                this.retryIntervalField = value;
            }
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder("[");
            builder.Append("binding=" + ((object)this.binding).ToString());
            builder.Append(", connectionTimeout=" + this.connectionTimeout.ToString());
            builder.Append(", maxConsecutiveRetries=" + this.maxConsecutiveRetries.ToString());
            builder.Append(", networkCredentials=");
            if (this.networkCredentials != null)
            {
                builder.Append(this.networkCredentials.ToString());
            }
            else
            {
                builder.Append("null");
            }

            builder.Append(", responseTimeout=" + this.responseTimeout.ToString());
            builder.Append(", retryInterval=" + this.retryInterval.ToString());
            builder.Append(", uri=");
            
            if (this.uri != null)
            {
                builder.Append(this.uri.ToString());
            }
            else
            {
                builder.Append("null");
            }

            builder.Append("]");
            return builder.ToString();
        }
    }
}
