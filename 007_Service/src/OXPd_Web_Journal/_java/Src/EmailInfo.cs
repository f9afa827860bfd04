namespace OXPd.Domain.Statistics {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public partial class EmailInfo {
        
        private string ipAddressField;
        
        private string hostNameField;
        
        private string portField;
        
        private string emailSubjectField;
        
        private string[] toAddressesField;
        
        private string fromAddressField;
        
        private string[] ccAddressesField;
        
        private string[] bccAddressesField;
        
        private DigitalSendInfo digitalSendInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string emailSubject {
            get {
                return this.emailSubjectField;
            }
            set {
                this.emailSubjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("String", Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public string[] toAddresses {
            get {
                return this.toAddressesField;
            }
            set {
                this.toAddressesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string fromAddress {
            get {
                return this.fromAddressField;
            }
            set {
                this.fromAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("String", Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public string[] ccAddresses {
            get {
                return this.ccAddressesField;
            }
            set {
                this.ccAddressesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("String", Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public string[] bccAddresses {
            get {
                return this.bccAddressesField;
            }
            set {
                this.bccAddressesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public DigitalSendInfo digitalSendInfo {
            get {
                return this.digitalSendInfoField;
            }
            set {
                this.digitalSendInfoField = value;
            }
        }
        
        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder b = new OXPd.Common.OXPdStringBuilder(this.ipAddress, "ipAddress");
            b.Add(this.hostName, "hostName");
            b.Add(this.port, "port");
            b.Add(this.emailSubject, "emailSubject");
            b.AddList(this.toAddresses, "toAddresses");
            b.Add(this.fromAddress, "fromAddress");
            b.AddList(this.ccAddresses, "ccAddresses");
            b.AddList(this.bccAddresses, "bccAddresses");
            b.Add(this.digitalSendInfo, "digitalSendInfo");
            return b.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public partial class FaxCall {
        
        private string faxNumberField;
        
        private uint durationField;
        
        private FaxResult faxResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string faxNumber {
            get {
                return this.faxNumberField;
            }
            set {
                this.faxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FaxResult faxResult {
            get {
                return this.faxResultField;
            }
            set {
                this.faxResultField = value;
            }
        }
        
        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder b = new OXPd.Common.OXPdStringBuilder(this.faxNumber, "faxNumber");
            b.Add(this.duration, "duration");
            b.Add(this.faxResult, "faxResult");
            return b.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public partial class AFaxOutInfo {
        
        private FaxCall[] faxCallsField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("faxCall", IsNullable=false)]
        public FaxCall[] faxCalls {
            get {
                return this.faxCallsField;
            }
            set {
                this.faxCallsField = value;
            }
        }

        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder b = new OXPd.Common.OXPdStringBuilder();
            b.AddList(this.faxCalls, "faxCalls", false);
            return b.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public partial class AFaxInInfo {
        
        private OXPd.Common.CallerId callerIdField;

        private string stationIdField;
        
        private long totalImagesReceivedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OXPd.Common.CallerId callerId {
            get {
                return this.callerIdField;
            }
            set {
                this.callerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string stationId {
            get {
                return this.stationIdField;
            }
            set {
                this.stationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long totalImagesReceived {
            get {
                return this.totalImagesReceivedField;
            }
            set {
                this.totalImagesReceivedField = value;
            }
        }
        
        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder b = new OXPd.Common.OXPdStringBuilder(this.callerId, "callerId");
            b.Add(this.stationId, "stationId");
            b.Add(this.totalImagesReceived, "totalImagesReceived");
            return b.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public partial class FirstScannedSheetInfo {
        
        private OXPd.Domain.Media.MediaSizeId mediaSizeIdField;
        
        private OXPd.Domain.Media.MediaInputId mediaInputIdField;
        
        private OXPd.Domain.Job.Plex plexField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OXPd.Domain.Media.MediaSizeId mediaSizeId {
            get {
                return this.mediaSizeIdField;
            }
            set {
                this.mediaSizeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OXPd.Domain.Media.MediaInputId mediaInputId {
            get {
                return this.mediaInputIdField;
            }
            set {
                this.mediaInputIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OXPd.Domain.Job.Plex plex {
            get {
                return this.plexField;
            }
            set {
                this.plexField = value;
            }
        }
        
        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder b = new OXPd.Common.OXPdStringBuilder(this.mediaSizeId, "mediaSizeId");
            b.Add(this.mediaInputId, "mediaInputId");
            b.Add(this.plex, "plex");
            return b.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public partial class ScanInfo {
        
        private long totalSheetsField;
        
        private long simplexSheetsField;
        
        private long duplexSheetsField;
        
        private long adfSheetsField;
        
        private long flatbedSheetsField;
        
        private double a4EquivalentTotalSheetsField;
        
        private double a4EquivalentSimplexSheetsField;
        
        private double a4EquivalentDuplexSheetsField;
        
        private double a4EquivalentAdfSheetsField;
        
        private double a4EquivalentFlatbedSheetsField;
        
        private FirstScannedSheetInfo firstScannedSheetInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long totalSheets {
            get {
                return this.totalSheetsField;
            }
            set {
                this.totalSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long simplexSheets {
            get {
                return this.simplexSheetsField;
            }
            set {
                this.simplexSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long duplexSheets {
            get {
                return this.duplexSheetsField;
            }
            set {
                this.duplexSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long adfSheets {
            get {
                return this.adfSheetsField;
            }
            set {
                this.adfSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long flatbedSheets {
            get {
                return this.flatbedSheetsField;
            }
            set {
                this.flatbedSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double a4EquivalentTotalSheets {
            get {
                return this.a4EquivalentTotalSheetsField;
            }
            set {
                this.a4EquivalentTotalSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public double a4EquivalentSimplexSheets {
            get {
                return this.a4EquivalentSimplexSheetsField;
            }
            set {
                this.a4EquivalentSimplexSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double a4EquivalentDuplexSheets {
            get {
                return this.a4EquivalentDuplexSheetsField;
            }
            set {
                this.a4EquivalentDuplexSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public double a4EquivalentAdfSheets {
            get {
                return this.a4EquivalentAdfSheetsField;
            }
            set {
                this.a4EquivalentAdfSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double a4EquivalentFlatbedSheets {
            get {
                return this.a4EquivalentFlatbedSheetsField;
            }
            set {
                this.a4EquivalentFlatbedSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public FirstScannedSheetInfo firstScannedSheetInfo {
            get {
                return this.firstScannedSheetInfoField;
            }
            set {
                this.firstScannedSheetInfoField = value;
            }
        }
        
        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder b = new OXPd.Common.OXPdStringBuilder(this.totalSheets, "totalSheets");
            b.Add(this.simplexSheets, "simplexSheets");
            b.Add(this.duplexSheets, "duplexSheets");
            b.Add(this.adfSheets, "adfSheets");
            b.Add(this.flatbedSheets, "flatbedSheets");
            b.AddFormattedDouble(this.a4EquivalentTotalSheets, "a4EquivalentTotalSheets");
            b.AddFormattedDouble(this.a4EquivalentSimplexSheets, "a4EquivalentSimplexSheets");
            b.AddFormattedDouble(this.a4EquivalentDuplexSheets, "a4EquivalentDuplexSheets");
            b.AddFormattedDouble(this.a4EquivalentAdfSheets, "a4EquivalentAdfSheets");
            b.AddFormattedDouble(this.a4EquivalentFlatbedSheets, "a4EquivalentFlatbedSheets");
            b.Add(this.firstScannedSheetInfo, "firstScannedSheetInfo");
            return b.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public partial class FirstPrintedSheetInfo {
        
        private OXPd.Domain.Media.MediaSizeId mediaSizeIdField;
        
        private OXPd.Domain.Media.MediaTypeId mediaTypeIdField;
        
        private OXPd.Domain.Media.MediaInputId mediaInputIdField;
        
        private OXPd.Domain.Media.MediaOutputId mediaOutputIdField;
        
        private OXPd.Domain.Job.Plex plexField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OXPd.Domain.Media.MediaSizeId mediaSizeId {
            get {
                return this.mediaSizeIdField;
            }
            set {
                this.mediaSizeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OXPd.Domain.Media.MediaTypeId mediaTypeId {
            get {
                return this.mediaTypeIdField;
            }
            set {
                this.mediaTypeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OXPd.Domain.Media.MediaInputId mediaInputId {
            get {
                return this.mediaInputIdField;
            }
            set {
                this.mediaInputIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OXPd.Domain.Media.MediaOutputId mediaOutputId {
            get {
                return this.mediaOutputIdField;
            }
            set {
                this.mediaOutputIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OXPd.Domain.Job.Plex plex {
            get {
                return this.plexField;
            }
            set {
                this.plexField = value;
            }
        }
        
        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder b = new OXPd.Common.OXPdStringBuilder(this.mediaSizeId, "mediaSizeId");
            b.Add(this.mediaTypeId, "mediaTypeId");
            b.Add(this.mediaInputId, "mediaInputId");
            b.Add(this.mediaOutputId, "mediaOutputId");
            b.Add(this.plex, "plex");
            return b.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public partial class AgentCapacity {
        
        private long maxCapacityField;
        
        private AgentUnit unitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long maxCapacity {
            get {
                return this.maxCapacityField;
            }
            set {
                this.maxCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AgentUnit unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder b = new OXPd.Common.OXPdStringBuilder(this.maxCapacity, "maxCapacity");
            b.Add(this.unit, "unit");
            return b.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public partial class Agent {
        
        private string agentIdField;
        
        private ConsumableTypeEnum consumableTypeEnumField;
        
        private ConsumableContentType consumableContentTypeField;
        
        private MarkerColor markerColorField;
        
        private AgentCapacity capacityField;
        
        private string descriptionField;
        
        private string productNumberField;
        
        private string serialNumberField;
        
        private OXPd.Common.Manufacturer manufacturerField;
        
        private AgentUsed agentUsedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string agentId {
            get {
                return this.agentIdField;
            }
            set {
                this.agentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ConsumableTypeEnum consumableTypeEnum {
            get {
                return this.consumableTypeEnumField;
            }
            set {
                this.consumableTypeEnumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ConsumableContentType consumableContentType {
            get {
                return this.consumableContentTypeField;
            }
            set {
                this.consumableContentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MarkerColor markerColor {
            get {
                return this.markerColorField;
            }
            set {
                this.markerColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AgentCapacity capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string productNumber {
            get {
                return this.productNumberField;
            }
            set {
                this.productNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public OXPd.Common.Manufacturer manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public AgentUsed agentUsed {
            get {
                return this.agentUsedField;
            }
            set {
                this.agentUsedField = value;
            }
        }
        
        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder b = new OXPd.Common.OXPdStringBuilder(this.agentId, "agentId");
            b.Add(this.consumableTypeEnum, "consumableTypeEnum");
            b.Add(this.consumableContentType, "consumableContentType");
            b.Add(this.markerColor, "markerColor");
            b.Add(this.capacity, "capacity");
            b.Add(this.description, "description");
            b.Add(this.productNumber, "productNumber");
            b.Add(this.serialNumber, "serialNumber");
            b.Add(this.manufacturer, "manufacturer");
            b.Add(this.agentUsed, "agentUsed");
            return b.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public partial class PrintInfo {
        
        private Agent[] agentsField;

        private long totalImpressionsField;
        
        private long monoChromeImpressionsField;
        
        private long colorImpressionsField;
        
        private long blankSidesField;
        
        private long totalSheetsField;
        
        private long simplexSheetsField;
        
        private long duplexSheetsField;
        
        private double a4EquivalentTotalImpressionsField;
        
        private double a4EquivalentMonoChromeImpressionsField;
        
        private double a4EquivalentColorImpressionsField;
        
        private double a4EquivalentBlankSidesField;
        
        private double a4EquivalentTotalSheetsField;
        
        private double a4EquivalentSimplexSheetsField;
        
        private double a4EquivalentDuplexSheetsField;
        
        private FirstPrintedSheetInfo firstPrintedSheetInfoField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Agent[] agents {
            get {
                return this.agentsField;
            }
            set {
                this.agentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long totalImpressions {
            get {
                return this.totalImpressionsField;
            }
            set {
                this.totalImpressionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long monoChromeImpressions {
            get {
                return this.monoChromeImpressionsField;
            }
            set {
                this.monoChromeImpressionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long colorImpressions {
            get {
                return this.colorImpressionsField;
            }
            set {
                this.colorImpressionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long blankSides {
            get {
                return this.blankSidesField;
            }
            set {
                this.blankSidesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long totalSheets {
            get {
                return this.totalSheetsField;
            }
            set {
                this.totalSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long simplexSheets {
            get {
                return this.simplexSheetsField;
            }
            set {
                this.simplexSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public long duplexSheets {
            get {
                return this.duplexSheetsField;
            }
            set {
                this.duplexSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public double a4EquivalentTotalImpressions {
            get {
                return this.a4EquivalentTotalImpressionsField;
            }
            set {
                this.a4EquivalentTotalImpressionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double a4EquivalentMonoChromeImpressions {
            get {
                return this.a4EquivalentMonoChromeImpressionsField;
            }
            set {
                this.a4EquivalentMonoChromeImpressionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public double a4EquivalentColorImpressions {
            get {
                return this.a4EquivalentColorImpressionsField;
            }
            set {
                this.a4EquivalentColorImpressionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public double a4EquivalentBlankSides {
            get {
                return this.a4EquivalentBlankSidesField;
            }
            set {
                this.a4EquivalentBlankSidesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public double a4EquivalentTotalSheets {
            get {
                return this.a4EquivalentTotalSheetsField;
            }
            set {
                this.a4EquivalentTotalSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public double a4EquivalentSimplexSheets {
            get {
                return this.a4EquivalentSimplexSheetsField;
            }
            set {
                this.a4EquivalentSimplexSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public double a4EquivalentDuplexSheets {
            get {
                return this.a4EquivalentDuplexSheetsField;
            }
            set {
                this.a4EquivalentDuplexSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public FirstPrintedSheetInfo firstPrintedSheetInfo {
            get {
                return this.firstPrintedSheetInfoField;
            }
            set {
                this.firstPrintedSheetInfoField = value;
            }
        }
        
        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder b = new OXPd.Common.OXPdStringBuilder();
            b.AddList(this.agents, "agents", false);
            b.Add(this.totalImpressions, "totalImpressions");
            b.Add(this.monoChromeImpressions, "monoChromeImpressions");
            b.Add(this.colorImpressions, "colorImpressions");
            b.Add(this.blankSides, "blankSides");
            b.Add(this.totalSheets, "totalSheets");
            b.Add(this.simplexSheets, "simplexSheets");
            b.Add(this.duplexSheets, "duplexSheets");
            b.AddFormattedDouble(this.a4EquivalentTotalImpressions, "a4EquivalentTotalImpressions");
            b.AddFormattedDouble(this.a4EquivalentMonoChromeImpressions, "a4EquivalentMonoChromeImpressions");
            b.AddFormattedDouble(this.a4EquivalentColorImpressions, "a4EquivalentColorImpressions");
            b.AddFormattedDouble(this.a4EquivalentBlankSides, "a4EquivalentBlankSides");
            b.AddFormattedDouble(this.a4EquivalentTotalSheets, "a4EquivalentTotalSheets");
            b.AddFormattedDouble(this.a4EquivalentSimplexSheets, "a4EquivalentSimplexSheets");
            b.AddFormattedDouble(this.a4EquivalentDuplexSheets, "a4EquivalentDuplexSheets");
            b.Add(this.firstPrintedSheetInfo, "firstPrintedSheetInfo");
            return b.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public partial class DriverInfo {
        
        private string jobUUIDField;
        
        private string applicationNameField;
        
        private string fileNameField;
        
        private string clientIPAddressField;
        
        private string clientHostNameField;
        
        private string jobAcct13Field;
        
        private string jobAcct14Field;
        
        private string jobAcct15Field;
        
        private string jobAcct16Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string jobUUID {
            get {
                return this.jobUUIDField;
            }
            set {
                this.jobUUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string applicationName {
            get {
                return this.applicationNameField;
            }
            set {
                this.applicationNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string clientIPAddress {
            get {
                return this.clientIPAddressField;
            }
            set {
                this.clientIPAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string clientHostName {
            get {
                return this.clientHostNameField;
            }
            set {
                this.clientHostNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string jobAcct13 {
            get {
                return this.jobAcct13Field;
            }
            set {
                this.jobAcct13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string jobAcct14 {
            get {
                return this.jobAcct14Field;
            }
            set {
                this.jobAcct14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string jobAcct15 {
            get {
                return this.jobAcct15Field;
            }
            set {
                this.jobAcct15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string jobAcct16 {
            get {
                return this.jobAcct16Field;
            }
            set {
                this.jobAcct16Field = value;
            }
        }
        
        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder b = new OXPd.Common.OXPdStringBuilder(this.jobUUID, "jobUUID");
            b.Add(this.applicationName, "applicationName");
            b.Add(this.fileName, "fileName");
            b.Add(this.clientIPAddress, "clientIPAddress");
            b.Add(this.clientHostName, "clientHostName");
            b.Add(this.jobAcct13, "jobAcct13");
            b.Add(this.jobAcct14, "jobAcct14");
            b.Add(this.jobAcct15, "jobAcct15");
            b.Add(this.jobAcct16, "jobAcct16");
            return b.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public partial class ExtendedUserInfo {
        
        private OXPd.Domain.Security.AuthenticatedUserInfo userInfoField;
        
        private string authenticationAgentIdField;
        
        private string authenticationAgentNameField;
        
        private string authorizationAgentIdField;
        
        private string authorizationAgentNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OXPd.Domain.Security.AuthenticatedUserInfo userInfo {
            get {
                return this.userInfoField;
            }
            set {
                this.userInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string authenticationAgentId {
            get {
                return this.authenticationAgentIdField;
            }
            set {
                this.authenticationAgentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string authenticationAgentName {
            get {
                return this.authenticationAgentNameField;
            }
            set {
                this.authenticationAgentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string authorizationAgentId {
            get {
                return this.authorizationAgentIdField;
            }
            set {
                this.authorizationAgentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string authorizationAgentName {
            get {
                return this.authorizationAgentNameField;
            }
            set {
                this.authorizationAgentNameField = value;
            }
        }
        
        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder b = new OXPd.Common.OXPdStringBuilder(this.userInfo, "userInfo");
            b.Add(this.authenticationAgentId, "authenticationAgentId");
            b.Add(this.authenticationAgentName, "authenticationAgentName");
            b.Add(this.authorizationAgentId, "authorizationAgentId");
            b.Add(this.authorizationAgentName, "authorizationAgentName");
            return b.ToString();
        }
    }
}
