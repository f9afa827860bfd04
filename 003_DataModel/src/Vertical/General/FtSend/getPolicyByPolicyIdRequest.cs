namespace adobe.com.idp.services {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class getPolicyByPolicyIdRequest {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "getPolicyByPolicyId", Namespace = "http://adobe.com/idp/services", Order = 0)]
        public getPolicyByPolicyIdRequestBody Body;
    }
}
