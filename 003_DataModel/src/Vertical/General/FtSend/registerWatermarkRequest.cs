namespace adobe.com.idp.services {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class registerWatermarkRequest {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "registerWatermark", Namespace = "http://adobe.com/idp/services", Order = 0)]
        public registerWatermarkRequestBody Body;
    }
}
