using System;
using System.ServiceModel;

namespace adobe.com.idp.services {
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://adobe.com/idp/services", ConfigurationName = "RightsManagementService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface RightsManagementService {

        // CODEGEN: メッセージ createLicense に応答スキーマを生成することはできません。ラッパー名 (createLicenseResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "createLicense", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "createLicense", Name = "SDKException")]
        createLicenseResponse createLicense(createLicenseRequest request);

        // CODEGEN: メッセージ revokeLicense に応答スキーマを生成することはできません。ラッパー名 (revokeLicenseResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "revokeLicense", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "revokeLicense", Name = "SDKException")]
        revokeLicenseResponse revokeLicense(revokeLicenseRequest request);

        // CODEGEN: メッセージ revokeDocument に応答スキーマを生成することはできません。ラッパー名 (revokeDocumentResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "revokeDocument", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "revokeDocument", Name = "SDKException")]
        revokeDocumentResponse revokeDocument(revokeDocumentRequest request);

        // CODEGEN: メッセージ unrevokeLicense に応答スキーマを生成することはできません。ラッパー名 (unrevokeLicenseResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "unrevokeLicense", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "unrevokeLicense", Name = "SDKException")]
        unrevokeLicenseResponse unrevokeLicense(unrevokeLicenseRequest request);

        // CODEGEN: メッセージ unrevokeDocument に応答スキーマを生成することはできません。ラッパー名 (unrevokeDocumentResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "unrevokeDocument", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "unrevokeDocument", Name = "SDKException")]
        unrevokeDocumentResponse unrevokeDocument(unrevokeDocumentRequest request);

        // CODEGEN: メッセージ changeLicensePolicy に応答スキーマを生成することはできません。ラッパー名 (changeLicensePolicyResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "changeLicensePolicy", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "changeLicensePolicy", Name = "SDKException")]
        changeLicensePolicyResponse changeLicensePolicy(changeLicensePolicyRequest request);

        // CODEGEN: メッセージ setLicenseAlternateId に応答スキーマを生成することはできません。ラッパー名 (setLicenseAlternateIdResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "setLicenseAlternateId", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "setLicenseAlternateId", Name = "SDKException")]
        setLicenseAlternateIdResponse setLicenseAlternateId(setLicenseAlternateIdRequest request);

        // CODEGEN: メッセージ updateRevocationURL に応答スキーマを生成することはできません。ラッパー名 (updateRevocationURLResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "updateRevocationURL", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "updateRevocationURL", Name = "SDKException")]
        updateRevocationURLResponse updateRevocationURL(updateRevocationURLRequest request);

        // CODEGEN: メッセージ updateRevocationURLForDocument に応答スキーマを生成することはできません。ラッパー名 (updateRevocationURLForDocumentResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "updateRevocationURLForDocument", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "updateRevocationURLForDocument", Name = "SDKException")]
        updateRevocationURLForDocumentResponse updateRevocationURLForDocument(updateRevocationURLForDocumentRequest request);

        // CODEGEN: メッセージ getLicense に応答スキーマを生成することはできません。ラッパー名 (getLicenseResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getLicense", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getLicense", Name = "SDKException")]
        getLicenseResponse getLicense(getLicenseRequest request);

        // CODEGEN: メッセージ getLicenseID に応答スキーマを生成することはできません。ラッパー名 (getLicenseIDResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getLicenseID", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getLicenseID", Name = "SDKException")]
        getLicenseIDResponse getLicenseID(getLicenseIDRequest request);

        // CODEGEN: メッセージ getLicenses に応答スキーマを生成することはできません。ラッパー名 (getLicensesResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getLicenses", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getLicenses", Name = "SDKException")]
        getLicensesResponse getLicenses(getLicensesRequest request);

        // CODEGEN: メッセージ getLicenseByAlternateId に応答スキーマを生成することはできません。ラッパー名 (getLicenseByAlternateIdResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getLicenseByAlternateId", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getLicenseByAlternateId", Name = "SDKException")]
        getLicenseByAlternateIdResponse getLicenseByAlternateId(getLicenseByAlternateIdRequest request);

        // CODEGEN: メッセージ associateUserWithLicenseAndPolicy に応答スキーマを生成することはできません。ラッパー名 (associateUserWithLicenseAndPolicyResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "associateUserWithLicenseAndPolicy", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "associateUserWithLicenseAndPolicy", Name = "SDKException")]
        associateUserWithLicenseAndPolicyResponse associateUserWithLicenseAndPolicy(associateUserWithLicenseAndPolicyRequest request);

        // CODEGEN: メッセージ getPublishLicenseForUser に応答スキーマを生成することはできません。ラッパー名 (getPublishLicenseForUserResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getPublishLicenseForUser", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getPublishLicenseForUser", Name = "SDKException")]
        getPublishLicenseForUserResponse getPublishLicenseForUser(getPublishLicenseForUserRequest request);

        // CODEGEN: メッセージ updatePolicy に応答スキーマを生成することはできません。ラッパー名 (updatePolicyResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "updatePolicy", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "updatePolicy", Name = "SDKException")]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Principal))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Role))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PublishLicenseDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.AbstractPolicySpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.RoleImpl))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PrincipalReferenceImpl))]
        [System.ServiceModel.ServiceKnownType(typeof(xml.apache.org.xmlsoap.Vector))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.LicenseSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.User))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkElementDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PolicySearchFilterSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Reason))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.MyArrayOf_xsd_anyType))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.ValueMapSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.ValueMapDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PolicySpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.AuditSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.RMInspectResult))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.AbstractPolicySearchFilterSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.VoucherDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.UserImpl))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.GroupImpl))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.DATE))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PrincipalReference))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.EventSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Locale))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.LicenseSearchFilterSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkSpec2))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Group))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PermissionDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkElementSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.BLOB))]
        updatePolicyResponse updatePolicy(updatePolicyRequest request);

        // CODEGEN: メッセージ updatePolicyFromSDK に応答スキーマを生成することはできません。ラッパー名 (updatePolicyFromSDKResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "updatePolicyFromSDK", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "updatePolicyFromSDK", Name = "SDKException")]
        updatePolicyFromSDKResponse updatePolicyFromSDK(updatePolicyFromSDKRequest request);

        // CODEGEN: メッセージ updateAbstractPolicyFromSDK に応答スキーマを生成することはできません。ラッパー名 (updateAbstractPolicyFromSDKResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "updateAbstractPolicyFromSDK", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "updateAbstractPolicyFromSDK", Name = "SDKException")]
        updateAbstractPolicyFromSDKResponse updateAbstractPolicyFromSDK(updateAbstractPolicyFromSDKRequest request);

        // CODEGEN: メッセージ applyPolicy に応答スキーマを生成することはできません。ラッパー名 (applyPolicyResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "applyPolicy", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "applyPolicy", Name = "SDKException")]
        applyPolicyResponse applyPolicy(applyPolicyRequest request);

        // CODEGEN: メッセージ createPolicyFromTemplate に応答スキーマを生成することはできません。ラッパー名 (createPolicyFromTemplateResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "createPolicyFromTemplate", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "createPolicyFromTemplate", Name = "SDKException")]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Principal))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Role))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PublishLicenseDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.AbstractPolicySpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.RoleImpl))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PrincipalReferenceImpl))]
        [System.ServiceModel.ServiceKnownType(typeof(xml.apache.org.xmlsoap.Vector))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.LicenseSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.User))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkElementDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PolicySearchFilterSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Reason))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.MyArrayOf_xsd_anyType))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.ValueMapSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.ValueMapDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PolicySpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.AuditSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.RMInspectResult))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.AbstractPolicySearchFilterSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.VoucherDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.UserImpl))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.GroupImpl))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.DATE))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PrincipalReference))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.EventSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Locale))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.LicenseSearchFilterSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkSpec2))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Group))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PermissionDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkElementSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.BLOB))]
        createPolicyFromTemplateResponse createPolicyFromTemplate(createPolicyFromTemplateRequest request);

        // CODEGEN: メッセージ getPolicyByPolicyId に応答スキーマを生成することはできません。ラッパー名 (getPolicyByPolicyIdResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getPolicyByPolicyId", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getPolicyByPolicyId", Name = "SDKException")]
        getPolicyByPolicyIdResponse getPolicyByPolicyId(getPolicyByPolicyIdRequest request);

        // CODEGEN: メッセージ applyPolicyByPolicyId に応答スキーマを生成することはできません。ラッパー名 (applyPolicyByPolicyIdResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "applyPolicyByPolicyId", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "applyPolicyByPolicyId", Name = "SDKException")]
        applyPolicyByPolicyIdResponse applyPolicyByPolicyId(applyPolicyByPolicyIdRequest request);

        // CODEGEN: メッセージ switchPolicy に応答スキーマを生成することはできません。ラッパー名 (switchPolicyResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "switchPolicy", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "switchPolicy", Name = "SDKException")]
        switchPolicyResponse switchPolicy(switchPolicyRequest request);

        // CODEGEN: メッセージ removePolicySecurity に応答スキーマを生成することはできません。ラッパー名 (removePolicySecurityResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "removePolicySecurity", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "removePolicySecurity", Name = "SDKException")]
        removePolicySecurityResponse removePolicySecurity(removePolicySecurityRequest request);

        // CODEGEN: メッセージ registerWatermark に応答スキーマを生成することはできません。ラッパー名 (registerWatermarkResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "registerWatermark", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "registerWatermark", Name = "SDKException")]
        registerWatermarkResponse registerWatermark(registerWatermarkRequest request);

        // CODEGEN: メッセージ deleteWatermark に応答スキーマを生成することはできません。ラッパー名 (deleteWatermarkResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "deleteWatermark", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "deleteWatermark", Name = "SDKException")]
        deleteWatermarkResponse deleteWatermark(deleteWatermarkRequest request);

        // CODEGEN: メッセージ updateWatermark に応答スキーマを生成することはできません。ラッパー名 (updateWatermarkResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "updateWatermark", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "updateWatermark", Name = "SDKException")]
        updateWatermarkResponse updateWatermark(updateWatermarkRequest request);

        // CODEGEN: メッセージ getWatermark に応答スキーマを生成することはできません。ラッパー名 (getWatermarkResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getWatermark", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getWatermark", Name = "SDKException")]
        getWatermarkResponse getWatermark(getWatermarkRequest request);

        // CODEGEN: メッセージ getWatermarkByName に応答スキーマを生成することはできません。ラッパー名 (getWatermarkByNameResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getWatermarkByName", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getWatermarkByName", Name = "SDKException")]
        getWatermarkByNameResponse getWatermarkByName(getWatermarkByNameRequest request);

        // CODEGEN: メッセージ registerPolicy に応答スキーマを生成することはできません。ラッパー名 (registerPolicyResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "registerPolicy", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "registerPolicy", Name = "SDKException")]
        registerPolicyResponse registerPolicy(registerPolicyRequest request);

        // CODEGEN: メッセージ registerAbstractPolicy に応答スキーマを生成することはできません。ラッパー名 (registerAbstractPolicyResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "registerAbstractPolicy", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "registerAbstractPolicy", Name = "SDKException")]
        registerAbstractPolicyResponse registerAbstractPolicy(registerAbstractPolicyRequest request);

        // CODEGEN: メッセージ deletePolicy に応答スキーマを生成することはできません。ラッパー名 (deletePolicyResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "deletePolicy", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "deletePolicy", Name = "SDKException")]
        deletePolicyResponse deletePolicy(deletePolicyRequest request);

        // CODEGEN: メッセージ deleteAbstractPolicy に応答スキーマを生成することはできません。ラッパー名 (deleteAbstractPolicyResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "deleteAbstractPolicy", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "deleteAbstractPolicy", Name = "SDKException")]
        deleteAbstractPolicyResponse deleteAbstractPolicy(deleteAbstractPolicyRequest request);

        // CODEGEN: メッセージ getPolicyByAlternateId に応答スキーマを生成することはできません。ラッパー名 (getPolicyByAlternateIdResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getPolicyByAlternateId", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getPolicyByAlternateId", Name = "SDKException")]
        getPolicyByAlternateIdResponse getPolicyByAlternateId(getPolicyByAlternateIdRequest request);

        // CODEGEN: メッセージ getPolicy に応答スキーマを生成することはできません。ラッパー名 (getPolicyResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getPolicy", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getPolicy", Name = "SDKException")]
        getPolicyResponse getPolicy(getPolicyRequest request);

        // CODEGEN: メッセージ getAbstractPolicyByPolicyId に応答スキーマを生成することはできません。ラッパー名 (getAbstractPolicyByPolicyIdResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getAbstractPolicyByPolicyId", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getAbstractPolicyByPolicyId", Name = "SDKException")]
        getAbstractPolicyByPolicyIdResponse getAbstractPolicyByPolicyId(getAbstractPolicyByPolicyIdRequest request);

        // CODEGEN: メッセージ getAbstractPolicy に応答スキーマを生成することはできません。ラッパー名 (getAbstractPolicyResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getAbstractPolicy", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getAbstractPolicy", Name = "SDKException")]
        getAbstractPolicyResponse getAbstractPolicy(getAbstractPolicyRequest request);

        // CODEGEN: メッセージ getPolicies に応答スキーマを生成することはできません。ラッパー名 (getPoliciesResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getPolicies", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getPolicies", Name = "SDKException")]
        getPoliciesResponse getPolicies(getPoliciesRequest request);

        // CODEGEN: メッセージ getAbstractPolicies に応答スキーマを生成することはできません。ラッパー名 (getAbstractPoliciesResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "getAbstractPolicies", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "getAbstractPolicies", Name = "SDKException")]
        getAbstractPoliciesResponse getAbstractPolicies(getAbstractPoliciesRequest request);

        // CODEGEN: メッセージ changePolicyOwner に応答スキーマを生成することはできません。ラッパー名 (changePolicyOwnerResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "changePolicyOwner", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "changePolicyOwner", Name = "SDKException")]
        changePolicyOwnerResponse changePolicyOwner(changePolicyOwnerRequest request);

        // CODEGEN: メッセージ unlockPDFUsingPolicy に応答スキーマを生成することはできません。ラッパー名 (unlockPDFUsingPolicyResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "unlockPDFUsingPolicy", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "unlockPDFUsingPolicy", Name = "SDKException")]
        unlockPDFUsingPolicyResponse unlockPDFUsingPolicy(unlockPDFUsingPolicyRequest request);

        // CODEGEN: メッセージ inspectDocument に応答スキーマを生成することはできません。ラッパー名 (inspectDocumentResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "inspectDocument", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "inspectDocument", Name = "SDKException")]
        inspectDocumentResponse inspectDocument(inspectDocumentRequest request);

        // CODEGEN: メッセージ protectDocument3 に応答スキーマを生成することはできません。ラッパー名 (protectDocument3Response) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "protectDocument3", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "protectDocument3", Name = "SDKException")]
        protectDocument3Response protectDocument3(protectDocument3Request request);

        // CODEGEN: メッセージ inviteExternalUsers に応答スキーマを生成することはできません。ラッパー名 (inviteExternalUsersResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Principal))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Role))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PublishLicenseDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.AbstractPolicySpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.RoleImpl))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PrincipalReferenceImpl))]
        [System.ServiceModel.ServiceKnownType(typeof(xml.apache.org.xmlsoap.Vector))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.LicenseSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.User))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkElementDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PolicySearchFilterSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Reason))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.MyArrayOf_xsd_anyType))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.ValueMapSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.ValueMapDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PolicySpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.AuditSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.RMInspectResult))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.AbstractPolicySearchFilterSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.VoucherDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.UserImpl))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.GroupImpl))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.DATE))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PrincipalReference))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.EventSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Locale))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.LicenseSearchFilterSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkSpec2))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.Group))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.PermissionDTO))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.WatermarkElementSpec))]
        [System.ServiceModel.ServiceKnownType(typeof(adobe.com.idp.services.BLOB))]
        [System.ServiceModel.OperationContractAttribute(Action = "inviteExternalUsers", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "inviteExternalUsers", Name = "SDKException")]
        inviteExternalUsersResponse inviteExternalUsers(inviteExternalUsersRequest request);

        // CODEGEN: メッセージ resetExternalUserPassword に応答スキーマを生成することはできません。ラッパー名 (resetExternalUserPasswordResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "resetExternalUserPassword", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "resetExternalUserPassword", Name = "SDKException")]
        resetExternalUserPasswordResponse resetExternalUserPassword(resetExternalUserPasswordRequest request);

        // CODEGEN: メッセージ searchForEvents に応答スキーマを生成することはできません。ラッパー名 (searchForEventsResponse) が WSDL のメッセージと一致しません。
        [System.ServiceModel.OperationContractAttribute(Action = "searchForEvents", ReplyAction = "*")]
        [System.ServiceModel.FaultContractAttribute(typeof(object), Action = "searchForEvents", Name = "SDKException")]
        searchForEventsResponse searchForEvents(searchForEventsRequest request);
    }



    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]

    public enum alignmentType {

        /// <remarks/>
        RIGHT,

        /// <remarks/>
        CENTER,

        /// <remarks/>
        LEFT,
    }



    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://adobe.com/idp/services")]
    public partial class applyPolicyRequestBody {

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public adobe.com.idp.services.BLOB inPDFDoc;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 1)]
        public string documentName;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string policySetName;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 3)]
        public string policyName;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 4)]
        public string pubUsername;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 5)]
        public string pubDomain;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://adobe.com/idp/services")]
    public partial class applyPolicyResponseBody {

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public adobe.com.idp.services.BLOB outPDFDoc;
    }



    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class applyPolicyByPolicyIdRequest {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "applyPolicyByPolicyId", Namespace = "http://adobe.com/idp/services", Order = 0)]
        public applyPolicyByPolicyIdRequestBody Body;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://adobe.com/idp/services")]
    public partial class applyPolicyByPolicyIdRequestBody {

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public adobe.com.idp.services.BLOB inPDFDoc;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 1)]
        public string documentName;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string policyId;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 3)]
        public string pubUsername;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 4)]
        public string pubDomain;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class applyPolicyByPolicyIdResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "applyPolicyByPolicyIdResponse", Namespace = "http://adobe.com/idp/services", Order = 0)]
        public applyPolicyByPolicyIdResponseBody Body;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://adobe.com/idp/services")]
    public partial class applyPolicyByPolicyIdResponseBody {

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public adobe.com.idp.services.BLOB outPDFDoc;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class applyPolicyRequest {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "applyPolicy", Namespace = "http://adobe.com/idp/services", Order = 0)]
        public applyPolicyRequestBody Body;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class applyPolicyResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name = "applyPolicyResponse", Namespace = "http://adobe.com/idp/services", Order = 0)]
        public applyPolicyResponseBody Body;
    }
}
