namespace IXVEVO.Dss.App.ServerUsage.Collectors
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/service/dss/serverusage/2014/07/31")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/dss/serverusage/2014/07/31", IsNullable=false)]
    public class Serverusage {

        private const string mCallingtype = "Serverusage";
        
        private string collectiontimeField;

        private System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> mitemsCollected;

        private System.DateTime mCollectionTime;


        private string schemaVersionField;

        private Product_Information product_InformationField;

        private Customer_Environment customer_EnvironmentField;

        private Installer installerField;

        private License licenseField;

        private DSSEvents dSSEventsField;

        private Crashes crashesField;

        private Usage usageField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CollectionTime
        {
            get
            {
                return this.collectiontimeField;
            }
            set
            {
                this.collectiontimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SchemaVersion
        {
            get
            {
                return this.schemaVersionField;
            }
            set
            {
                this.schemaVersionField = value;
            }
        }

        public Product_Information Product_Information
        {
            get
            {
                return this.product_InformationField;
            }
            set
            {
                this.product_InformationField = value;
            }
        }

        public Customer_Environment Customer_Environment
        {
            get
            {
                return this.customer_EnvironmentField;
            }
            set
            {
                this.customer_EnvironmentField = value;
            }
        }

        public Installer Installer
        {
            get
            {
                return this.installerField;
            }
            set
            {
                this.installerField = value;
            }
        }

        public License License
        {
            get
            {
                return this.licenseField;
            }
            set
            {
                this.licenseField = value;
            }
        }

        public DSSEvents DSSEvents
        {
            get
            {
                return this.dSSEventsField;
            }
            set
            {
                this.dSSEventsField = value;
            }
        }

        public Crashes Crashes
        {
            get
            {
                return this.crashesField;
            }
            set
            {
                this.crashesField = value;
            }
        }

        public Usage Usage
        {
            get
            {
                return this.usageField;
            }
            set
            {
                this.usageField = value;
            }
        }
    }
}
