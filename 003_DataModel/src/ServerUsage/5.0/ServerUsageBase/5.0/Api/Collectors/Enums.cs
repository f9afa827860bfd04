using IXVEVO.Dss.App.ServerUsage.AdpStructures;
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.ServerUsage.Collectors
{
    public enum CollectionStatus
    {
        NotProcessed = 0,

        Processing,

        Success,

        Failed
    };


    /// Enum for collection type
    public enum CollectionIntervals
    {
        Days = 0,
        Weeks,
        Months,
        Seconds
    }


    /// Enum for  CounterType in Counter
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/service/dss/serverusage/2014/07/31")]
    public enum CounterType
    {
        Backup,
        Restore,
        Merge,

        PredefinedJobs,   // "PredefinedJobs"    
        PredefinedJobs_Destinations,  // "PredefinedJobs_Destinations"   

        PredefinedJobs_PersonalSharedDest,   // "PredefinedJobs_PersonalSharedDest"   
        PredefinedJobs_LocalDest,  // "PredefinedJobs_LocalDest"   

        /// Address Book settings
        ABM_Public,   // "ABM_Public"
        ABM_Private,   // "ABM_Private"
        ABM_LDAPDynamic,   // "ABM_LDAPDynamic"

        Workflow_Menus,   // "Workflow_Menus"
        Workflow_Forms,   // "Workflow_Forms"
        Workflow_Groups,   // "Workflow_Groups"
        Workflow_Depth,    // "Workflow_Depth"

        Workflow_Destination_FTP,   // "Workflow_Destination_FTP"
        Workflow_Destination_Folder,   // "Workflow_Destination_Folder"
        Workflow_Destination_Printer,   // "Workflow_Destination_Printer"
        Workflow_Destination_SharePoint,   // "Workflow_Destination_SharePoint"

        Workflow_MetadataFileType_HPS,   // "Workflow_MetadataFileType_HPS"
        Workflow_MetadataFileType_XML,   // "Workflow_MetadataFileType_XML"
        Workflow_MetadataFileType_FNA,   // "Workflow_MetadataFileType_FNA"


        Workflow_Prompts_Userdefined,   // "Workflow_Prompts_Userdefined"

        Workflow_Prompts_DocumentId,    // "Workflow_Prompts_DocumentId"     
        Workflow_Prompts_DOMAINUSERID,   // "Workflow_Prompts_DOMAINUSERID"   
        Workflow_Prompts_DSSHOST,    // "Workflow_Prompts_DSSHOST"
        Workflow_Prompts_EMAIL,    // "Workflow_Prompts_EMAIL"          
        Workflow_Prompts_FILENAME,    // "Workflow_Prompts_FILENAME"       
        Workflow_Prompts_FILEPATH,    // "Workflow_Prompts_FILEPATH"       
        Workflow_Prompts_FORMNAME,    // "Workflow_Prompts_FORMNAME"       
        Workflow_Prompts_FORMPATH,    // "Workflow_Prompts_FORMPATH"       
        Workflow_Prompts_FTPSERVER,    // "Workflow_Prompts_FTPSERVER"      
        Workflow_Prompts_LDAPUSERNAME,    // "Workflow_Prompts_LDAPUSERNAME"   
        Workflow_Prompts_MFPNAME,    // "Workflow_Prompts_MFPNAME"        
        Workflow_Prompts_NTDOMAIN,    // "Workflow_Prompts_NTDOMAIN"       
        Workflow_Prompts_NTUSERNAME,    // "Workflow_Prompts_NTUSERNAME"     
        Workflow_Prompts_NUMBERPAGES,    // "Workflow_Prompts_NUMBERPAGES"    
        Workflow_Prompts_TIME,     // "Workflow_Prompts_TIME"   

        ConfigrationUtility,       // "ConfigrationUtility"
        BuiltInPromptScanDate,     // "BuiltInPrompt_ScanDate"
        BuiltInPromptDocumentId,   // "BuiltInPrompt_DocumentId"

        BuiltInPromptDomainUserName,// "BuiltInPrompt_DomainUserName" 
        BuiltInPromptDssHostName,  // "BuiltInPrompt_DssHostName"
        BuiltInPromptEmail,        // "BuiltInPrompt_Email"        
        BuiltInPromptFileName,     // "BuiltInPrompt_FileName"     
        BuiltInPromptFilePath,     //  "BuiltInPrompt_FilePath"     
        BuiltInPromptFormName,     //   "BuiltInPrompt_FormName"  
        BuiltInPromptFormPath,     //  "BuiltInPrompt_FormPath"  
        BuiltInPromptFtpServer,     //"BuiltInPrompt_FtpServer" 
        BuiltInPromptLdapUserName,  //  "BuiltInPrompt_LdapUserName" 
        BuiltInPromptMfpName,       // "BuiltInPrompt_MfpName"      
        BuiltInPromptDomain,        // "BuiltInPrompt_NtDomain"       
        BuiltInPromptUserName,      // "BuiltInPrompt_NtUserName"   
        BuiltInPromptPages,         // "BuiltInPrompt_NumberPages" 
        BuiltInPromptScanTime,      // "BuiltInPrompt_Time"
        BuiltInPromptOCR            // "BuiltInPrompt_OCR"                
    }


    /// Enum for the customer environment name
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/service/dss/serverusage/2014/07/31")]
    public enum Customer_EnvironmentEnvName
    {
        DSS_SERVER_IP
    }


    /// Enum for the device product family
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/service/dss/serverusage/2014/07/31")]
    public enum DeviceProductFamily
    {
        FutureSmart,

        [XmlEnum("Pre-FutureSmart")]
        PreFutureSmart,

        UNKNOWN
    }


}
