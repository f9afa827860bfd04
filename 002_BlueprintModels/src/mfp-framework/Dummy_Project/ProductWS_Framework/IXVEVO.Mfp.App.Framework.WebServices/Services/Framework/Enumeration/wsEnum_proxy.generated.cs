namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EnumerateOpRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")]
        public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.ResourceURI ResourceURI;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")]
        public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.SelectorSet SelectorSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", Order=0)]
        public Enumerate Enumerate;
        
        public EnumerateOpRequest()
        {
        }
        
        public EnumerateOpRequest(IXVEVO.Dss.App.Web.Framework.DataAccess.Client.ResourceURI ResourceURI, IXVEVO.Dss.App.Web.Framework.DataAccess.Client.SelectorSet SelectorSet, Enumerate Enumerate)
        {
            this.ResourceURI = ResourceURI;
            this.SelectorSet = SelectorSet;
            this.Enumerate = Enumerate;
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EnumerateOpResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", Order=0)]
        public EnumerateResponse EnumerateResponse;
        
        public EnumerateOpResponse()
        {
        }
        
        public EnumerateOpResponse(EnumerateResponse EnumerateResponse)
        {
            this.EnumerateResponse = EnumerateResponse;
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EnumerationEndOp
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", Order=0)]
        public EnumerationEnd EnumerationEnd;
        
        public EnumerationEndOp()
        {
        }
        
        public EnumerationEndOp(EnumerationEnd EnumerationEnd)
        {
            this.EnumerationEnd = EnumerationEnd;
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStatusOpRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", Order=0)]
        public GetStatus GetStatus;
        
        public GetStatusOpRequest()
        {
        }
        
        public GetStatusOpRequest(GetStatus GetStatus)
        {
            this.GetStatus = GetStatus;
        }
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", ConfigurationName="IXVEVO.Mfp.App.Web.Services.Framework.Enumeration.DataSource")]
    public interface DataSource {
        
        [System.ServiceModel.OperationContractAttribute(Name="WSEnumEnumerateOp", Action="http://schemas.xmlsoap.org/ws/2004/09/enumeration/Enumerate", ReplyAction="http://schemas.xmlsoap.org/ws/2004/09/enumeration/EnumerateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        EnumerateOpResponse EnumerateOp(EnumerateOpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Name="WSEnumPullOp", Action="http://schemas.xmlsoap.org/ws/2004/09/enumeration/Pull", ReplyAction="http://schemas.xmlsoap.org/ws/2004/09/enumeration/PullResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PullOpResponse PullOp(PullOpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Name="WSEnumRenewOp", Action="http://schemas.xmlsoap.org/ws/2004/09/enumeration/Renew", ReplyAction="http://schemas.xmlsoap.org/ws/2004/09/enumeration/RenewResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RenewOpResponse RenewOp(RenewOpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Name="WSEnumGetStatusOp", Action="http://schemas.xmlsoap.org/ws/2004/09/enumeration/GetStatus", ReplyAction="http://schemas.xmlsoap.org/ws/2004/09/enumeration/GetStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetStatusOpResponse GetStatusOp(GetStatusOpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Name="WSEnumReleaseOp", Action="http://schemas.xmlsoap.org/ws/2004/09/enumeration/Release", ReplyAction="http://schemas.xmlsoap.org/ws/2004/09/enumeration/ReleaseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReleaseOpResponse ReleaseOp(ReleaseOpRequest request);
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", ConfigurationName="IXVEVO.Mfp.App.Web.Services.Framework.Enumeration.DataSourceCallback")]
    public interface DataSourceCallback {
        
        [System.ServiceModel.OperationContractAttribute(Name="WSEnumEnumerationEndOp", IsOneWay=true, Action="http://schemas.xmlsoap.org/ws/2004/09/enumeration/EnumerationEnd")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void EnumerationEndOp(EnumerationEndOp request);
    }
}
