namespace OXPd.Service.Accessories {
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class SharedAccessoryRecord {
        
        private ushort vendorIdField;
        
        private ushort productIdField;
        
        private string serialNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort vendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        public override string ToString() {
            OXPd.Common.OXPdStringBuilder stringBuilder = new OXPd.Common.OXPdStringBuilder( vendorId, "vendorId" );
            stringBuilder.Add( productId, "productId" );
            stringBuilder.Add( serialNumber, "serialNumber" );
            return stringBuilder.ToString();
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class Accessory {
        
        private ushort vendorIdField;
        
        private ushort productIdField;
        
        private string serialNumberField;
        
        private string descriptionField;
        
        private string manufacturerField;
        
        private AccessoryClass accessoryClassField;
        
        private bool isOwnedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort vendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AccessoryClass accessoryClass {
            get {
                return this.accessoryClassField;
            }
            set {
                this.accessoryClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool isOwned {
            get {
                return this.isOwnedField;
            }
            set {
                this.isOwnedField = value;
            }
        }
        
        public override string ToString() {
            OXPd.Common.OXPdStringBuilder stringBuilder = new OXPd.Common.OXPdStringBuilder( accessoryClass, "accClass" );
            stringBuilder.Add( isOwned, "isOwned" );
            stringBuilder.Add( vendorId, "vendorId" );
            stringBuilder.Add( productId, "productId" );
            stringBuilder.Add( serialNumber, "serialNumber" );
            stringBuilder.Add( manufacturer, "manufacturer" );
            stringBuilder.Add( description, "description" );
            return stringBuilder.ToString();
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class OwnedAccessoryEventData {
        
        private OwnedAccessoryEventCode eventCodeField;
        
        private ushort vendorIdField;
        
        private ushort productIdField;
        
        private string serialNumberField;
        
        private string serverContextIdField;
        
        private System.DateTime timestampField;
        
        private string accessoryContextIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OwnedAccessoryEventCode eventCode {
            get {
                return this.eventCodeField;
            }
            set {
                this.eventCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort vendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ushort productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string serverContextId {
            get {
                return this.serverContextIdField;
            }
            set {
                this.serverContextIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string accessoryContextId {
            get {
                return this.accessoryContextIdField;
            }
            set {
                this.accessoryContextIdField = value;
            }
        }
        
        public override string ToString() {
            OXPd.Common.OXPdStringBuilder stringBuilder = new OXPd.Common.OXPdStringBuilder( accessoryContextId, "accessoryContextId" );
            stringBuilder.Add( eventCode, "eventCode" );
            stringBuilder.Add( timestamp, "timestamp" );
            stringBuilder.Add( vendorId, "vendorId" );
            stringBuilder.Add( productId, "productId" );
            stringBuilder.Add( serialNumber, "serialNumber" );
            stringBuilder.Add( serverContextId, "serverContextId" );
            return stringBuilder.ToString();
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class HidReportEventData {
        
        private ushort vendorIdField;
        
        private ushort productIdField;
        
        private string serialNumberField;
        
        private string serverContextIdField;
        
        private uint ordinalField;
        
        private System.DateTime timestampField;
        
        private HidReport[] reportsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort vendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string serverContextId {
            get {
                return this.serverContextIdField;
            }
            set {
                this.serverContextIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public uint ordinal {
            get {
                return this.ordinalField;
            }
            set {
                this.ordinalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public HidReport[] reports {
            get {
                return this.reportsField;
            }
            set {
                this.reportsField = value;
            }
        }
        
        public override string ToString() {
            OXPd.Common.OXPdStringBuilder stringBuilder = new OXPd.Common.OXPdStringBuilder( ordinal, "ordinal" );
            stringBuilder.Add( timestamp, "timestamp" );
            stringBuilder.Add( vendorId, "vendorId" );
            stringBuilder.Add( productId, "productId" );
            stringBuilder.Add( serialNumber, "serialNumber" );
            stringBuilder.AddList(reports,"reports");
            stringBuilder.Add( serverContextId, "serverContextId" );
            return stringBuilder.ToString();
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class HidReport {
        
        private HidReportType reportTypeField;
        
        private byte[] dataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HidReportType reportType {
            get {
                return this.reportTypeField;
            }
            set {
                this.reportTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public override string ToString() {
            OXPd.Common.OXPdStringBuilder stringBuilder = new OXPd.Common.OXPdStringBuilder( reportType, "reportType" );
            stringBuilder.Add(OXPd.Common.ByteArrayHelpers.ByteArraySize(data),"data");
            return stringBuilder.ToString();
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class HidInfo {
        
        private ushort featureReportLengthField;
        
        private ushort inputReportLengthField;
        
        private ushort outputReportLengthField;
        
        private bool isReadingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort featureReportLength {
            get {
                return this.featureReportLengthField;
            }
            set {
                this.featureReportLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort inputReportLength {
            get {
                return this.inputReportLengthField;
            }
            set {
                this.inputReportLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ushort outputReportLength {
            get {
                return this.outputReportLengthField;
            }
            set {
                this.outputReportLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool isReading {
            get {
                return this.isReadingField;
            }
            set {
                this.isReadingField = value;
            }
        }
        
        public override string ToString() {
            OXPd.Common.OXPdStringBuilder stringBuilder = new OXPd.Common.OXPdStringBuilder( featureReportLength, "featureReportLength" );
            stringBuilder.Add( inputReportLength, "inputReportLength" );
            stringBuilder.Add( isReading, "isReading" );
            stringBuilder.Add( outputReportLength, "outputReportLength" );
            return stringBuilder.ToString();
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    public class OwnedAccessoryRecord {
        
        private ushort vendorIdField;
        
        private ushort productIdField;
        
        private string serialNumberField;
        
        private string serverContextIdField;
        
        private OXPd.Common.WebResourceWithTimeout callbackField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort vendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string serverContextId {
            get {
                return this.serverContextIdField;
            }
            set {
                this.serverContextIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OXPd.Common.WebResourceWithTimeout callback {
            get {
                return this.callbackField;
            }
            set {
                this.callbackField = value;
            }
        }
        
        public override string ToString() {
            OXPd.Common.OXPdStringBuilder stringBuilder = new OXPd.Common.OXPdStringBuilder( vendorId, "vendorId" );
            stringBuilder.Add( productId, "productId" );
            stringBuilder.Add( serialNumber, "serialNumber" );
            stringBuilder.Add( serverContextId, "serverContextId" );
            stringBuilder.Add( callback, "callback" );
            return stringBuilder.ToString();
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSharedAccessoryRecordsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped=true)]
    public class GetSharedAccessoryRecordsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OXPd.Service.Accessories.SharedAccessoryRecord[] GetSharedAccessoryRecordsResult;
        
        public GetSharedAccessoryRecordsResponse() {
        }
        
        public GetSharedAccessoryRecordsResponse(OXPd.Service.Accessories.SharedAccessoryRecord[] GetSharedAccessoryRecordsResult) {
            this.GetSharedAccessoryRecordsResult = GetSharedAccessoryRecordsResult;
        }
        
        public override string ToString() {
            OXPd.Common.OXPdStringBuilder stringBuilder = new OXPd.Common.OXPdStringBuilder();
            stringBuilder.AddList(GetSharedAccessoryRecordsResult,"GetSharedAccessoryRecordsResult",false);
            return stringBuilder.ToString();
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOwnedAccessoryRecordsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped=true)]
    public class GetOwnedAccessoryRecordsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OXPd.Service.Accessories.OwnedAccessoryRecord[] GetOwnedAccessoryRecordsResult;
        
        public GetOwnedAccessoryRecordsResponse() {
        }
        
        public GetOwnedAccessoryRecordsResponse(OXPd.Service.Accessories.OwnedAccessoryRecord[] GetOwnedAccessoryRecordsResult) {
            this.GetOwnedAccessoryRecordsResult = GetOwnedAccessoryRecordsResult;
        }
        
        public override string ToString() {
            OXPd.Common.OXPdStringBuilder stringBuilder = new OXPd.Common.OXPdStringBuilder();
            stringBuilder.AddList(GetOwnedAccessoryRecordsResult,"GetOwnedAccessoryRecordsResult",false);
            return stringBuilder.ToString();
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EnumerateAccessoriesResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped=true)]
    public class EnumerateAccessoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OXPd.Service.Accessories.Accessory[] EnumerateAccessoriesResult;
        
        public EnumerateAccessoriesResponse() {
        }
        
        public EnumerateAccessoriesResponse(OXPd.Service.Accessories.Accessory[] EnumerateAccessoriesResult) {
            this.EnumerateAccessoriesResult = EnumerateAccessoriesResult;
        }
        
        public override string ToString() {
            OXPd.Common.OXPdStringBuilder stringBuilder = new OXPd.Common.OXPdStringBuilder();
            stringBuilder.AddList(EnumerateAccessoriesResult,"EnumerateAccessoriesResult",false);
            return stringBuilder.ToString();
        }
    }
}
