namespace OXPd.Service.UIConfiguration {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using OXPd.Common;
    
    
    internal class NamespaceDoc {
        
        public NamespaceDoc() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class BrowserConfiguration {
        
        private ushort connectionTimeoutField;
        
        private ushort responseTimeoutField;
        
        private string[] trustedSitesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort connectionTimeout {
            get {
                return this.connectionTimeoutField;
            }
            set {
                this.connectionTimeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort responseTimeout {
            get {
                return this.responseTimeoutField;
            }
            set {
                this.responseTimeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("trustedSite", IsNullable=false)]
        public string[] trustedSites {
            get {
                return this.trustedSitesField;
            }
            set {
                this.trustedSitesField = value;
            }
        }

        public override string ToString() {
            OXPdStringBuilder oxpBuilder = new OXPdStringBuilder(this.connectionTimeout, "connectionTimeout");
            oxpBuilder.Add(this.responseTimeout, "responseTimeout");
            oxpBuilder.AddList<string>(this.trustedSites, "trustedSites");
            return oxpBuilder.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class ApplicationAccessPoint {
        
        private string idField;
        
        private string nameField;
        
        private OXPd.Common.LocalizedString titleField;
        
        private OXPd.Common.LocalizedString descriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OXPd.Common.LocalizedString title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OXPd.Common.LocalizedString description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public override string ToString() {
            OXPdStringBuilder oxpBuilder = new OXPdStringBuilder(this.id, "id");
            oxpBuilder.Add(this.name, "name");
            oxpBuilder.Add(this.title, "title");
            oxpBuilder.Add(this.description, "description");
            return oxpBuilder.ToString();
         }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class HomescreenMessage {
        
        private OXPd.Common.LocalizedString[] messageField;
        
        private HomescreenMessageVisibility visibilityField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public OXPd.Common.LocalizedString[] message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HomescreenMessageVisibility visibility {
            get {
                return this.visibilityField;
            }
            set {
                this.visibilityField = value;
            }
        }

        public override string ToString() {
            OXPdStringBuilder oxpBuilder = new OXPdStringBuilder();
            oxpBuilder.AddList<OXPd.Common.LocalizedString>(this.message, "message", false);
            oxpBuilder.Add(this.visibility, "visibility");
            return oxpBuilder.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class BrowserTarget {
        
        private string initialPostQueryFormatStringField;
        
        private OXPd.Common.WebResource webApplicationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string initialPostQueryFormatString {
            get {
                return this.initialPostQueryFormatStringField;
            }
            set {
                this.initialPostQueryFormatStringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OXPd.Common.WebResource webApplication {
            get {
                return this.webApplicationField;
            }
            set {
                this.webApplicationField = value;
            }
        }

        public override string ToString() {
            OXPdStringBuilder oxpBuilder = new OXPdStringBuilder(this.initialPostQueryFormatString, "initialPostQueryFormatString");
            oxpBuilder.Add(this.webApplication, "webApplication");
            return oxpBuilder.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class TopLevelButtonRecord {
        
        private string idField;
        
        private OXPd.Common.LocalizedString[] titleField;
        
        private OXPd.Common.LocalizedString[] descriptionField;
        
        private ushort requestedPositionField;
        
        private BrowserTarget browserTargetField;
        
        private byte[] iconField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public OXPd.Common.LocalizedString[] title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public OXPd.Common.LocalizedString[] description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ushort requestedPosition {
            get {
                return this.requestedPositionField;
            }
            set {
                this.requestedPositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BrowserTarget browserTarget {
            get {
                return this.browserTargetField;
            }
            set {
                this.browserTargetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=5)]
        public byte[] icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }

        public override string ToString() {
            OXPdStringBuilder oxpBuilder = new OXPdStringBuilder(this.id, "id");
            oxpBuilder.AddList<OXPd.Common.LocalizedString>(this.title, "title");
            oxpBuilder.AddList<OXPd.Common.LocalizedString>(this.description, "description");
            oxpBuilder.Add(this.browserTarget, "browserTarget");
            oxpBuilder.Add(this.requestedPosition, "requestedPosition");
            oxpBuilder.Add(ByteArrayHelpers.ByteArraySize(this.icon), "icon");
            return oxpBuilder.ToString();
         }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public class UIProfile {
        
        private uint buttonIconWidthField;
        
        private uint buttonIconHeightField;
        
        private bool isColorField;
        
        private string lookAndFeelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint buttonIconWidth {
            get {
                return this.buttonIconWidthField;
            }
            set {
                this.buttonIconWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint buttonIconHeight {
            get {
                return this.buttonIconHeightField;
            }
            set {
                this.buttonIconHeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isColor {
            get {
                return this.isColorField;
            }
            set {
                this.isColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string lookAndFeel {
            get {
                return this.lookAndFeelField;
            }
            set {
                this.lookAndFeelField = value;
            }
        }

        public override string ToString() {
            OXPdStringBuilder oxpBuilder = new OXPdStringBuilder(this.buttonIconHeight, "buttonIconHeight");
            oxpBuilder.Add(this.buttonIconWidth, "buttonIconWidth");
            oxpBuilder.Add(this.isColor, "isColor");
            oxpBuilder.Add(this.lookAndFeel, "lookAndFeel");
            return oxpBuilder.ToString();
        }

        public static class LookAndFeel {
            public static readonly string WJ10C = "WJ1.0C";
            
            public static readonly string WJ15 = "WJ1.5";
            
            public static readonly string WJ15C = "WJ1.5C";
            
            public static readonly string WJ21 = "WJ2.1";

            public static readonly string WJ26 = "WJ2.6";
            
            public static readonly string WJ40 = "WJ4.0";
        }
    }
    
    [MessageContract(WrapperName="GetTopLevelButtonRecords", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetTopLevelButtonRecordsRequest {
        
        public GetTopLevelButtonRecordsRequest() {
        }
    }
    
    [MessageContract(WrapperName="GetTopLevelButtonRecordsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetTopLevelButtonRecordsResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order=0)]
        public TopLevelButtonRecord[] GetTopLevelButtonRecordsResult;
        
        public GetTopLevelButtonRecordsResponse() {
        }
        
        public GetTopLevelButtonRecordsResponse(TopLevelButtonRecord[] GetTopLevelButtonRecordsResult) {
            this.GetTopLevelButtonRecordsResult = GetTopLevelButtonRecordsResult;
        }

        public override string ToString() {
            OXPdStringBuilder oxpBuilder = new OXPdStringBuilder();
            oxpBuilder.AddList<OXPd.Service.UIConfiguration.TopLevelButtonRecord>(this.GetTopLevelButtonRecordsResult, "GetTopLevelButtonRecordsResult", false);
            return oxpBuilder.ToString();
        }
    }
    
    [MessageContract(WrapperName="SetCustomMessage", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetCustomMessageRequest {

        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order=0)]
        public OXPd.Common.LocalizedString[] message;

        public SetCustomMessageRequest() {
        }

        public SetCustomMessageRequest(OXPd.Common.LocalizedString[] message) {
            this.message = message;
        }
    }
    
    [MessageContract(WrapperName="SetCustomMessageResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetCustomMessageResponse {
        
        public SetCustomMessageResponse() {
        }
    }
    
    [MessageContract(WrapperName="GetCustomMessage", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetCustomMessageRequest {
        
        public GetCustomMessageRequest() {
        }
    }
    
    [MessageContract(WrapperName="GetCustomMessageResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetCustomMessageResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order=0)]
        public OXPd.Common.LocalizedString[] GetCustomMessageResult;
        
        public GetCustomMessageResponse() {
        }
        
        public GetCustomMessageResponse(OXPd.Common.LocalizedString[] GetCustomMessageResult) {
            this.GetCustomMessageResult = GetCustomMessageResult;
        }

        public override string ToString() {
            OXPdStringBuilder oxpBuilder = new OXPdStringBuilder();
            oxpBuilder.AddList<OXPd.Common.LocalizedString>(this.GetCustomMessageResult, "GetCustomMessageResult", false);
            return oxpBuilder.ToString();
        }
    }
    
    [MessageContract(WrapperName="GetApplicationAccessPoints", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetApplicationAccessPointsRequest {
        
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order=0)]
        public string languageCode;
        
        public GetApplicationAccessPointsRequest() {
        }
        
        public GetApplicationAccessPointsRequest(string languageCode) {
            this.languageCode = languageCode;
        }
    }
    
    [MessageContract(WrapperName="GetApplicationAccessPointsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetApplicationAccessPointsResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order=0)]
        public ApplicationAccessPoint[] GetApplicationAccessPointsResult;
        
        public GetApplicationAccessPointsResponse() {
        }
        
        public GetApplicationAccessPointsResponse(ApplicationAccessPoint[] GetApplicationAccessPointsResult) {
            this.GetApplicationAccessPointsResult = GetApplicationAccessPointsResult;
        }
    }
}
