using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using IXVEVO.Dss.App.Dsmp.Service;

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class source
{
    private string mfpField;
    private string guidField;
    private string serviceField;

    [XmlAttribute]
    public string mfp
    {
        get { return this.mfpField; }
        set { this.mfpField = value; }
    }

    [XmlAttribute]
    public string guid
    {
        get { return this.guidField; }
        set { this.guidField = value; }
    }

    [XmlAttribute]
    public string service
    {
        get { return this.serviceField; }
        set { this.serviceField = value; }
    }
}

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class job_info
{
    private sender senderField;
    private scan_info[] scan_infoField;
    private email_info email_infoField;
    private fax_info fax_infoField;
    private folder_info folder_infoField;
    private workflow_info workflow_infoField;
    private jobAcct_info jobAcct_infoField;
    private result resultField;

    public sender sender
    {
        get { return this.senderField; }
        set { this.senderField = value; }
    }

    [XmlElement("scan_info")]
    public scan_info[] scan_info
    {
        get { return this.scan_infoField; }
        set { this.scan_infoField = value; }
    }

    public email_info email_info
    {
        get { return this.email_infoField; }
        set { this.email_infoField = value; }
    }

    public fax_info fax_info
    {
        get { return this.fax_infoField; }
        set { this.fax_infoField = value; }
    }

    public folder_info folder_info
    {
        get { return this.folder_infoField; }
        set { this.folder_infoField = value; }
    }

    public workflow_info workflow_info
    {
        get { return this.workflow_infoField; }
        set { this.workflow_infoField = value; }
    }

    public jobAcct_info jobAcct_info
    {
        get { return this.jobAcct_infoField; }
        set { this.jobAcct_infoField = value; }
    }

    [XmlAttribute]
    [DefaultValue(result.not_sent)]
    public result result
    {
        get { return this.resultField; }
        set { this.resultField = value; }
    }
}

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class sender
{
    private string emailField;
    private string authenticated_usernameField;
    private senderAuthenticated authenticatedField;
    private bool authenticatedFieldSpecified;
    private string usernameField;
    private string nosField;
    private string domainField;
    private string contextField;
    private string valueField;

    [XmlAttribute]
    public string email
    {
        get { return this.emailField; }
        set { this.emailField = value; }
    }

    [XmlAttribute]
    public string authenticated_username
    {
        get { return this.authenticated_usernameField; }
        set { this.authenticated_usernameField = value; }
    }

    [XmlAttribute]
    public senderAuthenticated authenticated
    {
        get { return this.authenticatedField; }
        set { this.authenticatedField = value; }
    }

    [XmlIgnore]
    public bool authenticatedSpecified
    {
        get { return this.authenticatedFieldSpecified; }
        set { this.authenticatedFieldSpecified = value; }
    }

    [XmlAttribute]
    public string username
    {
        get { return this.usernameField; }
        set { this.usernameField = value; }
    }

    [XmlAttribute]
    public string nos
    {
        get { return this.nosField; }
        set { this.nosField = value; }
    }

    [XmlAttribute]
    public string domain
    {
        get { return this.domainField; }
        set { this.domainField = value; }
    }

    [XmlAttribute]
    public string context
    {
        get { return this.contextField; }
        set { this.contextField = value; }
    }

    [XmlText]
    public string Value
    {
        get { return this.valueField; }
        set { this.valueField = value; }
    }
}

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class scan_info
{
    private string page_countField;
    private scan_infoSize sizeField;

    [XmlAttribute(DataType = "NMTOKEN")]
    public string page_count
    {
        get { return this.page_countField; }
        set { this.page_countField = value; }
    }

    [XmlAttribute]
    public scan_infoSize size
    {
        get { return this.sizeField; }
        set { this.sizeField = value; }
    }
}

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class email_info
{
    private string subjectField;
    private string emailfilenameField;
    private email_destination[] email_destinationField;
    private string sizeField;
    private method methodField;
    private fileFormat fileFormatField;
    private colorSettings colorSettingsField;
    private result resultField;
    private string error_codeField;

    public string subject
    {
        get { return this.subjectField; }
        set { this.subjectField = value; }
    }

    public string emailfilename
    {
        get { return this.emailfilenameField; }
        set { this.emailfilenameField = value; }
    }

    [XmlElement("email_destination")]
    public email_destination[] email_destination
    {
        get { return this.email_destinationField; }
        set { this.email_destinationField = value; }
    }

    [XmlAttribute]
    [DefaultValue("0")]
    public string size
    {
        get { return this.sizeField; }
        set { this.sizeField = value; }
    }

    [XmlAttribute]
    public method method
    {
        get { return this.methodField; }
        set { this.methodField = value; }
    }

    [XmlAttribute]
    public fileFormat fileFormat
    {
        get { return this.fileFormatField; }
        set { this.fileFormatField = value; }
    }

    [XmlAttribute]
    public colorSettings colorSettings
    {
        get { return this.colorSettingsField; }
        set { this.colorSettingsField = value; }
    }

    [XmlAttribute]
    [DefaultValue(result.not_sent)]
    public result result
    {
        get { return this.resultField; }
        set { this.resultField = value; }
    }

    [XmlAttribute]
    public string error_code
    {
        get { return this.error_codeField; }
        set { this.error_codeField = value; }
    }
}

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class email_destination
{
    private string emailField;
    private email_destinationType typeField;
    private result resultField;
    private string valueField;

    [XmlAttribute]
    public string email
    {
        get { return this.emailField; }
        set { this.emailField = value; }
    }

    [XmlAttribute]
    public email_destinationType type
    {
        get { return this.typeField; }
        set { this.typeField = value; }
    }

    [XmlAttribute]
    [DefaultValue(result.not_sent)]
    public result result
    {
        get { return this.resultField; }
        set { this.resultField = value; }
    }

    [XmlText]
    public string Value
    {
        get { return this.valueField; }
        set { this.valueField = value; }
    }
}

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class fax_info
{
    private fax_destination[] fax_destinationField;
    private string sizeField;
    private method methodField;
    private notification notificationField;
    private result resultField;
    private string result_codeField;
    private string pages_sentField;

    [XmlElement("fax_destination")]
    public fax_destination[] fax_destination
    {
        get { return this.fax_destinationField; }
        set { this.fax_destinationField = value; }
    }

    [XmlAttribute]
    [DefaultValue("0")]
    public string size
    {
        get { return this.sizeField; }
        set { this.sizeField = value; }
    }

    [XmlAttribute]
    public method method
    {
        get { return this.methodField; }
        set { this.methodField = value; }
    }

    [XmlAttribute]
    [DefaultValue(notification.off)]
    public notification notification
    {
        get { return this.notificationField; }
        set { this.notificationField = value; }
    }

    [XmlAttribute]
    [DefaultValue(result.not_sent)]
    public result result
    {
        get { return this.resultField; }
        set { this.resultField = value; }
    }

    [XmlAttribute(DataType = "NMTOKEN")]
    [DefaultValue("0")]
    public string result_code
    {
        get { return this.result_codeField; }
        set { this.result_codeField = value; }
    }

    [XmlAttribute]
    public string pages_sent
    {
        get { return this.pages_sentField; }
        set { this.pages_sentField = value; }
    }
}

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class fax_destination
{
    private string faxField;
    private result resultField;
    private string accounting_codeField;
    private string result_codeField;
    private result notification_resultField;
    private string notification_result_codeField;
    private string valueField;

    [XmlAttribute]
    public string fax
    {
        get { return this.faxField; }
        set { this.faxField = value; }
    }

    [XmlAttribute]
    [DefaultValue(result.not_sent)]
    public result result
    {
        get { return this.resultField; }
        set { this.resultField = value; }
    }

    [XmlAttribute]
    public string accounting_code
    {
        get { return this.accounting_codeField; }
        set { this.accounting_codeField = value; }
    }

    [XmlAttribute(DataType = "NMTOKEN")]
    [DefaultValue("0")]
    public string result_code
    {
        get { return this.result_codeField; }
        set { this.result_codeField = value; }
    }

    [XmlAttribute]
    [DefaultValue(result.not_sent)]
    public result notification_result
    {
        get { return this.notification_resultField; }
        set { this.notification_resultField = value; }
    }

    [XmlAttribute(DataType = "NMTOKEN")]
    [DefaultValue("0")]
    public string notification_result_code
    {
        get { return this.notification_result_codeField; }
        set { this.notification_result_codeField = value; }
    }

    [XmlText]
    public string Value
    {
        get { return this.valueField; }
        set { this.valueField = value; }
    }
}

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class folder_info
{
    private folder_destination[] folder_destinationField;
    private string sizeField;
    private fileFormat fileFormatField;
    private colorSettings colorSettingsField;
    private result resultField;

    [XmlElement("folder_destination")]
    public folder_destination[] folder_destination
    {
        get { return this.folder_destinationField; }
        set { this.folder_destinationField = value; }
    }

    [XmlAttribute]
    [DefaultValue("0")]
    public string size
    {
        get { return this.sizeField; }
        set { this.sizeField = value; }
    }

    [XmlAttribute]
    public fileFormat fileFormat
    {
        get { return this.fileFormatField; }
        set { this.fileFormatField = value; }
    }

    [XmlAttribute]
    public colorSettings colorSettings
    {
        get { return this.colorSettingsField; }
        set { this.colorSettingsField = value; }
    }

    [XmlAttribute]
    [DefaultValue(result.not_sent)]
    public result result
    {
        get { return this.resultField; }
        set { this.resultField = value; }
    }
}

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class folder_destination
{
    private string pathField;
    private string filenameField;
    private credentialsUsed credentialsUsedField;
    private result resultField;
    private string valueField;

    [XmlAttribute]
    public string path
    {
        get { return this.pathField; }
        set { this.pathField = value; }
    }

    [XmlAttribute]
    public string filename
    {
        get { return this.filenameField; }
        set { this.filenameField = value; }
    }

    [XmlAttribute]
    public credentialsUsed credentialsUsed
    {
        get { return this.credentialsUsedField; }
        set { this.credentialsUsedField = value; }
    }

    [XmlAttribute]
    [DefaultValue(result.not_sent)]
    public result result
    {
        get { return this.resultField; }
        set { this.resultField = value; }
    }

    [XmlText]
    public string Value
    {
        get { return this.valueField; }
        set { this.valueField = value; }
    }
}

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class workflow_info
{
    private workflow_destination[] workflow_destinationField;
    private string sizeField;
    private result resultField;
    private string numWorkflowAddrsField;
    private fileFormat fileFormatField;
    private bool fileFormatFieldSpecified;
    private colorSettings colorSettingsField;
    private bool colorSettingsFieldSpecified;

    [XmlElement("workflow_destination")]
    public workflow_destination[] workflow_destination
    {
        get { return this.workflow_destinationField; }
        set { this.workflow_destinationField = value; }
    }

    [XmlAttribute]
    [DefaultValue("0")]
    public string size
    {
        get { return this.sizeField; }
        set { this.sizeField = value; }
    }

    [XmlAttribute]
    [DefaultValue(result.not_sent)]
    public result result
    {
        get { return this.resultField; }
        set { this.resultField = value; }
    }

    [XmlAttribute]
    public string numWorkflowAddrs
    {
        get { return this.numWorkflowAddrsField; }
        set { this.numWorkflowAddrsField = value; }
    }

    [XmlAttribute]
    public fileFormat fileFormat
    {
        get { return this.fileFormatField; }
        set { this.fileFormatField = value; }
    }

    [XmlIgnore]
    public bool fileFormatSpecified
    {
        get { return this.fileFormatFieldSpecified; }
        set { this.fileFormatFieldSpecified = value; }
    }

    [XmlAttribute]
    public colorSettings colorSettings
    {
        get { return this.colorSettingsField; }
        set { this.colorSettingsField = value; }
    }

    [XmlIgnore]
    public bool colorSettingsSpecified
    {
        get { return this.colorSettingsFieldSpecified; }
        set { this.colorSettingsFieldSpecified = value; }
    }
}

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class workflow_destination
{
    private prompt[] promptField;
    private string keyPathField;
    private workflow_destinationDestination destinationField;
    private bool destinationFieldSpecified;
    private string pathField;
    private string shareField;
    private string nameField;
    private string hostField;
    private string filenameField;
    private string menuTypeField;
    private string formTypeField;
    private string numPromptsField;
    private result resultField;

    [XmlElement("prompt")]
    public prompt[] prompt
    {
        get { return this.promptField; }
        set { this.promptField = value; }
    }

    [XmlAttribute]
    public string keyPath
    {
        get { return this.keyPathField; }
        set { this.keyPathField = value; }
    }

    [XmlAttribute]
    public workflow_destinationDestination destination
    {
        get { return this.destinationField; }
        set { this.destinationField = value; }
    }

    [XmlIgnore]
    public bool destinationSpecified
    {
        get { return this.destinationFieldSpecified; }
        set { this.destinationFieldSpecified = value; }
    }

    [XmlAttribute]
    public string path
    {
        get { return this.pathField; }
        set { this.pathField = value; }
    }

    [XmlAttribute]
    public string share
    {
        get { return this.shareField; }
        set { this.shareField = value; }
    }

    [XmlAttribute]
    public string name
    {
        get { return this.nameField; }
        set { this.nameField = value; }
    }

    [XmlAttribute]
    public string host
    {
        get { return this.hostField; }
        set { this.hostField = value; }
    }

    [XmlAttribute]
    public string filename
    {
        get { return this.filenameField; }
        set { this.filenameField = value; }
    }

    [XmlAttribute]
    public string menuType
    {
        get { return this.menuTypeField; }
        set { this.menuTypeField = value; }
    }

    [XmlAttribute]
    public string formType
    {
        get { return this.formTypeField; }
        set { this.formTypeField = value; }
    }

    [XmlAttribute]
    public string numPrompts
    {
        get { return this.numPromptsField; }
        set { this.numPromptsField = value; }
    }

    [XmlAttribute]
    [DefaultValue(result.not_sent)]
    public result result
    {
        get { return this.resultField; }
        set { this.resultField = value; }
    }
}

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class prompt
{
    private string nameField;
    private promptFormat formatField;
    private string valueField;

    [XmlAttribute]
    public string name
    {
        get { return this.nameField; }
        set { this.nameField = value; }
    }

    [XmlAttribute]
    [DefaultValue(promptFormat.@string)]
    public promptFormat format
    {
        get { return this.formatField; }
        set { this.formatField = value; }
    }

    [XmlText]
    public string Value
    {
        get { return this.valueField; }
        set { this.valueField = value; }
    }
}

[Serializable]
[GeneratedCode("xsd", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class jobAcct_info
{
    private string jobAcct13Field;
    private string jobAcct14Field;
    private string jobAcct15Field;
    private string jobAcct16Field;

    [XmlAttribute]
    public string jobAcct13
    {
        get { return this.jobAcct13Field; }
        set { this.jobAcct13Field = value; }
    }

    [XmlAttribute]
    public string jobAcct14
    {
        get { return this.jobAcct14Field; }
        set { this.jobAcct14Field = value; }
    }

    [XmlAttribute]
    public string jobAcct15
    {
        get { return this.jobAcct15Field; }
        set { this.jobAcct15Field = value; }
    }

    [XmlAttribute]
    public string jobAcct16
    {
        get { return this.jobAcct16Field; }
        set { this.jobAcct16Field = value; }
    }
}
