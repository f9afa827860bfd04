[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContract(Namespace = "http://adobe.com/idp/services")]
[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class updatePolicyFromSDKRequestBody
{
    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 0)]
    public adobe.com.idp.services.PolicySpec updatedPolicy;
}

[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContract(IsWrapped = false)]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
public class updatePolicyRequest
{
    [System.ServiceModel.MessageBodyMember(Name = "updatePolicy", Namespace = "http://adobe.com/idp/services", Order = 0)]
    public updatePolicyRequestBody Body;
}

[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContract(Namespace = "http://adobe.com/idp/services")]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class updatePolicyRequestBody
{
    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 0)]
    public string policySetName;

    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 1)]
    public string policyName;

    [System.Runtime.Serialization.DataMember(Order = 2)]
    public int offlineLeasePeriod;

    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 3)]
    public adobe.com.idp.services.MyArrayOf_xsd_anyType principalsToAdd;

    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 4)]
    public adobe.com.idp.services.MyArrayOf_xsd_anyType principalsToRemove;

    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 5)]
    public string watermarkName;
}

[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContract(IsWrapped = false)]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class updatePolicyResponse
{
    [System.ServiceModel.MessageBodyMember(Name = "updatePolicyResponse", Namespace = "http://adobe.com/idp/services", Order = 0)]
    public updatePolicyResponseBody Body;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContract(IsWrapped = false)]
[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class updateRevocationURLForDocumentRequest
{
    [System.ServiceModel.MessageBodyMember(Name = "updateRevocationURLForDocument", Namespace = "http://adobe.com/idp/services", Order = 0)]
    public updateRevocationURLForDocumentRequestBody Body;
}

[System.Diagnostics.DebuggerStepThrough]
[System.Runtime.Serialization.DataContract(Namespace = "http://adobe.com/idp/services")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class updateRevocationURLForDocumentRequestBody
{
    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 0)]
    public adobe.com.idp.services.BLOB document;

    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 1)]
    public string revocationUrl;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContract(IsWrapped = false)]
[System.Diagnostics.DebuggerStepThrough]
public class updateRevocationURLResponse
{
    [System.ServiceModel.MessageBodyMember(Name = "updateRevocationURLResponse", Namespace = "http://adobe.com/idp/services", Order = 0)]
    public updateRevocationURLResponseBody Body;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.MessageContract(IsWrapped = false)]
[System.Diagnostics.DebuggerStepThrough]
public class updateWatermarkRequest
{
    [System.ServiceModel.MessageBodyMember(Name = "updateWatermark", Namespace = "http://adobe.com/idp/services", Order = 0)]
    public updateWatermarkRequestBody Body;
}

[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContract(IsWrapped = false)]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class updateWatermarkResponse
{
    [System.ServiceModel.MessageBodyMember(Name = "updateWatermarkResponse", Namespace = "http://adobe.com/idp/services", Order = 0)]
    public updateWatermarkResponseBody Body;
}
