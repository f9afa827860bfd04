/*
 * Mirrors fixed-size native MFP records and settings blocks of the legacy DSMP interface as .NET
 * types. The constants give character limits, and most record buffers reserve twice that many
 * bytes, so 32 characters become 64 bytes. Each record states its total byte Size as a literal
 * that matches the sum of its fields, except MERGEREC_1W, which has one byte of padding.
 * Explicit-layout records pin each field at a hand-computed offset, while sequential ones rely on
 * field order and MarshalAs ByValArray sizes. Structs whose fields are all static hold no
 * per-instance data and act as single process-wide groups of settings.
 */
namespace IXVEVO.Dss.App.Dsmp.Framework
{
    using System;
    using System.Runtime.InteropServices;

	public class LegacyDsmpMfpRecs
    {
    	private const Int32 MAX_KEY_LENGTH = 246;
    	private const Int32 MAX_SYMBOLIC_NAME_LENGTH = 32;
    	private const Int32 MAX_ABOOK_NAME = 32;
    	private const Int32 MAX_FAX_NUMBER_LENGTH = 80;
    	private const Int32 MAX_FAX_ACCOUNT_LENGTH = 11; // aka: MAX_FAX_BILLING_CODE_LENGTH 
                                                        // or MAX_FAX_ACCOUNT_STR_LENGTH
    	private const Int32 MAX_EMAIL_ADDRESS_LENGTH = 256;
    	private const Int32 MAX_LAST_NAME_LENGTH = 128;
    	private const Int32 MAX_FIRST_NAME_LENGTH = 128;
    	private const Int32 MAX_PHONE_NUMBER_LENGTH = 80;
    	private const Int32 MAX_ORGANIZATION_LENGTH = 128;
    	private const Int32 MAX_UNIT_LENGTH = 128;
    	private const Int32 MAX_CITY_LENGTH = 64;
    	private const Int32 MAX_COUNTRY_LENGTH = 64;
    	private const Int32 MAX_IP_ADDRESS_LENGTH = 256;
    	private const Int32 MAX_SHARE_PATH_LENGTH = 256;
    	/// <summary>
    	/// USERREC_1W reserves 32 bytes for this 16-character limit, from offset 64 to 96.
    	/// </summary>
    	private const Int32 MAX_PASSWORD_LENGTH = 16;
    	private const Int32 MAX_MODEL_NAME_LENGTH = 32;
        private const Int32 MAX_APP_NAME_LENGTH = 32;
        private const Int32 MAX_APP_PATH_LENGTH = 128;
        private const Int32 MAX_DATE_TIME_LENGTH = 32;
    	private const Int32 MAX_ADD_INFO_LENGTH = 128;
    	private const Int32 MAX_EVENT_TYPE_LENGTH = 4;
        private const Int32 MAX_APP_TAG_LENGTH = 128;
        private const Int32 MAX_PRINTER_LENGTH = 256;
    	private const Int32 MAX_NODES = 30;
    	/// <summary>
    	/// 30 nodes times 32 characters, 960 in all.
    	/// </summary>
    	private const Int32 MAX_NODES_NAME_LENGTH = (MAX_NODES*32);
    	private const Int32 MAX_WORKFLOW_NESTED_MENUS = 30;
        private const Int32 MAX_MENULESS_FORMS = 48;
    	/// <summary>
    	/// WORKFLOWFORMREC_1W sizes szPrompts from this and MAX_PROMPT_LENGTH: 20 * 32 * 2 = 1280
    	/// bytes. Changing either one also requires recomputing that struct's literal Size of 5508.
    	/// </summary>
    	public const Int32 MAX_FORM_PROMPTS = 20;
    	public const Int32 MAX_PROMPT_LENGTH = 32;
    	private const Int32 MAX_PROMPT_DISPLAYTEXT_LENGTH = 32;
    	private const Int32 MAX_PROMPT_HELP_LENGTH = 128;
    	/// <summary>
    	/// 128 characters, the same as MAX_PROMPT_HELP_LENGTH; WORKFLOWPROMPTREC_1W.szDefault holds
    	/// 256 bytes, twice this limit.
    	/// </summary>
    	public const Int32 MAX_PROMPT_DEFAULT_LENGTH = 128; // aka: MAX_PROMPT_DEF_LENGTH
    	/// <summary>
    	/// With MAX_CHOICE_LENGTH it sets WORKFLOWPROMPTREC_1W.szItems to 512 * 32 * 2 = 32768
    	/// bytes, nearly all of that record's 33940 bytes; the literal Size there must be
    	/// recomputed if either changes.
    	/// </summary>
    	private const Int32 MAX_PROMPT_CHOICES = 512;
    	private const Int32 MIN_PROMPT_STRING_CHARS = 1;
    	private const Int32 MAX_PROMPT_STRING_CHARS = 128;
    	private const Int32 MIN_PROMPT_NUMERIC_PRECISION = 0;
    	private const Int32 MAX_PROMPT_NUMERIC_PRECISION = 15;
    	public const Int32 MAX_CHOICE_LENGTH = 32;
    	private const Int32 MAX_TLMI_ABOOK_NAME_LENGTH = 9;
    	private const Int32 MAX_USER_LENGTH = 512;
    	private const Int32 MAX_USER_PASSWORD_LENGTH = 512;
    	private const Int32 MAX_FILE_SERVER_LENGTH = 128;
    	private const Int32 MAX_DOMAIN_LENGTH = 64;
    	private const Int32 MAX_NDS_TREE_LENGTH = 64;
    	private const Int32 MAX_NDS_CONTEXT_LENGTH = 256;
    	private const Int32 MAX_SERVICE_ADDRESS_LENGTH = 123;
    	private const Int32 MAX_VERSION_LENGTH = 64;
    	private const Int32 MAX_GUID_LENGTH = 64;
    	private const Int32 MAX_SUBJECT_LENGTH = 256;
    	private const Int32 MAX_SEARCH_ROOT_LENGTH = 512;
    	private const Int32 MAX_ATTRIBUTE_LENGTH = 64;
    	private const Int32 MAX_UNC_PATH_LENGTH = 256;
    	private const Int32 MAX_ADDRESS_LENGTH = 256;
    	private const Int32 MAX_QUICK_KEY_SIZE = 4096;
    	private const Int32 MAX_DATA_BLOCK_LENGTH = 2048;
    	private const Int32 MAX_CUSTOM_MESSAGE_LENGTH = 1024;
    	private const Int32 MAX_BILLING_CODE_LENGTH = 64;
    	private const Int32 MAX_LICENSE_CODE_LENGTH = 64;
    	private const Int32 MAX_ENCRYPT_KEY_LENGTH = 128;
    	private const Int32 MAX_ENCRYPTED_CREDENTIALS_LENGTH = 512;
    	private const Int32 MAX_ASSIGNED_GROUPS_LENGTH = 1024;
    	private const Int32 MAX_FILENAME_PREFIX_LENGTH = 4;
        private const Int32 MAX_FAX_DIAL_PREFIX_LENGTH = 50;
        private const Int32 MAX_FAX_PHONE_NUMBER_LENGTH = 21;
        private const Int32 MAX_FAX_COMPANY_NAME_LENGTH = 40;
        private const Int32 MAX_LDAP_FILTER_CONDITION = 64;
        private const Int32 MAX_FAX_SECURITY_PIN_LENGTH = 5;
        private const Int32 MAX_FAX_FORWRDING_NUMBER_LENGTH = 128;
        private const Int32 MAX_PREDEFINED_FOLDERS = 512;
        private const Int32 MAX_MENULESS_FORM_NAME_LENGTH = 18;
        private const Int32 MAX_WORKFLOW_FILENAME_LENGTH = 49;


        /// <summary>
        /// Every field is static, so this holds one shared set of authentication settings for the
        /// whole process; an instance adds no storage, and a write from any code is seen by all
        /// readers. The byte-array fields stay null until assigned.
        /// </summary>
        public struct Authentication
        {
            public static byte bAuthenticationMethod;
            public static UInt32 lFeaturesToAuthenticate;
            public static byte[] szDomain;
            public static byte[] szContext;
            public static byte[] szTree;
            public static byte[] szServer;	
        }

        /// <summary>
        /// Offsets follow native byte counts: szName takes 0 to 64, szAddress 64 to 576 (512 bytes
        /// for 256 characters), and the 4-byte ulType at 576 ends at 580, the declared Size.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size=580)]   // sizeof(EMAILREC_1W) = 580
        public struct EMAILREC_1W
        {
            [FieldOffset(  0)] public byte[] szName;    //length MAX_SYMBOLIC_NAME_LENGTH  = 32
            [FieldOffset( 64)] public byte[] szAddress; //length MAX_EMAIL_ADDRESS_LENGTH   = 256
            [FieldOffset(576)] public UInt32 ulType;
        };

        /// <summary>
        /// Sequential fields sum to the declared Size: 64 + 512 + 4 + 256 + 256 + 160 + 256 + 256 +
        /// 128 + 256 = 2148. The first three fields repeat EMAILREC_1W's layout up to byte 580, and
        /// the directory fields follow.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=2148)]   // sizeof(EMAILREC_2W) = 2148
        public struct EMAILREC_2W
        {
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=64)] public byte[] szName;          //length MAX_SYMBOLIC_NAME_LENGTH    =  32
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=512)] public byte[] szAddress;       //length MAX_EMAIL_ADDRESS_LENGTH    = 256
            public UInt32 ulType;

	        // for enhanced business directory support
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=256)] public byte[] szLastName;      //length MAX_LAST_NAME_LENGTH       = 128
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=256)] public byte[] szFirstName;     //length MAX_FIRST_NAME_LENGTH      = 128
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=160)] public byte[] szPhoneNumber;   //length MAX_PHONE_NUMBER_LENGTH    =  80
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=256)] public byte[] szOrganization;  //length MAX_ORGANIZATION_LENGTH    = 128
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=256)] public byte[] szUnit;          //length MAX_UNIT_LENGTH            = 128
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=128)] public byte[] szCity;          //length MAX_CITY_LENGTH            =  64 
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=256)] public byte[] szCountry;       // end of interim buffer structure
        };

        /// <summary>
        /// szName takes 64 bytes, szNumber 160 bytes from 64 to 224 (80 characters), and szAccount
        /// 22 bytes from 224 to 246, which is the declared Size; there is no trailing integer.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size=246)]  // sizeof(FAXREC_1W) = 246
        public struct FAXREC_1W
        {
            [FieldOffset(  0)] public byte[] szName;      // length MAX_SYMBOLIC_NAME_LENGTH  = 32
            [FieldOffset( 64)] public byte[] szNumber;    // length MAX_FAX_NUMBER_LENGTH     = 80 
            [FieldOffset(224)] public byte[] szAccount;   // length MAX_FAX_ACCOUNT_LENGTH    = 11
        }

        /// <summary>
        /// All-static like Authentication: one process-wide maximum entry count, 0 until assigned.
        /// </summary>
        public struct Logging
        {
            public static UInt32 ulMaximumEntries;
        }

        /// <summary>
        /// The fields take 492 + 512 + 1 = 1005 bytes; the declared Size of 1006 adds one byte of
        /// padding after bType.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=1006)]  // sizeof(MERGEREC_1W) = 1006
        public struct MERGEREC_1W
        {
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=492)] public byte[] szName;  //length MAX_SYMBOLIC_NAME_LENGTH  =  32
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=512)] public byte[] szData;
            public byte  bType;    //data type: 1 = text, 2 = graphic
        }

        /// <summary>
        /// Another all-static group; the byte flags default to 0 and the administrator contact
        /// arrays to null until set.
        /// </summary>
        public struct MFPSettings
        {
            public static byte bDocumentSize;
            public static byte bQualityMode;
            public static byte b2SidedDocument;
            public static byte bIpPerformanceFlag;
            public static byte[] szAdminDisplayName;
            public static byte[] szAdminEmailAddress;
            public static byte[] szAdminPhoneNumber;
            public static byte[] szAdminLocation;
        }

        /// <summary>
        /// Same 580-byte shape as EMAILREC_1W: a 64-byte name, a 512-byte UNC path from 64 to 576,
        /// then the 4-byte ulSecurity.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size=580)]       // sizeof(NETFOLDERREC_1W) = 580
        public struct NETFOLDERREC_1W
        {
            [FieldOffset(  0)] public byte[] szName;        //length MAX_SYMBOLIC_NAME_LENGTH   =  32
            [FieldOffset( 64)] public byte[] szUNCPath;     //length MAX_UNC_PATH_LENGTH        = 256
            [FieldOffset(576)] public UInt32 ulSecurity;    //uNC security bits
        };

        /// <summary>
        /// All-static, so one set of these values exists per process; every byte-array field,
        /// szPassword included, stays referenced from here until it is replaced.
        /// </summary>
        public struct NetworkAddressing
        {
            public static byte[] szServer;
            public static UInt32 ulPort;
            public static byte bLogonMethod;
            public static byte bFindEmailAddressMethod;
            public static byte[] szUsername;
            public static byte[] szPassword;
            public static byte[] szSearchRoot;
            public static byte[] szCompareAttribute;
            public static byte[] szEmailAttribute;
            public static byte[] szFaxAttribute;
            public static byte bLdapDBSorted;
            public static Int32 lTimeout;
            public static Int32 lBufferSize;
            public static byte[] szConditions;
        }

        /// <summary>
        /// Same 0, 64 and 576 offsets and 580-byte Size as EMAILREC_1W, with szAddress sized by
        /// MAX_ADDRESS_LENGTH, also 256 characters.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size=580)]           // sizeof(SERVICEREC_1W) = 580
        public struct SERVICEREC_1W
        {
            [FieldOffset(  0)] public byte[] szName;            //length MAX_SYMBOLIC_NAME_LENGTH = 32
            [FieldOffset( 64)] public byte[] szAddress;         //length MAX_ADDRESS_LENGTH        = 256
            [FieldOffset(576)] public UInt32 ulType;
        };

        /// <summary>
        /// Static settings that are separate from SecondaryEmail's fields of the same names
        /// (bFileFormat, szSMTPServer, szCustomMessage and others), so setting one group leaves the
        /// other unchanged.
        /// </summary>
        public struct ScanToEmail
        {
            public static byte bResolution;
            public static byte bFileFormat;
            public static byte bColorPreference;
            public static byte bFromEnabled;
            public static byte[] szDefaultName;
            public static byte[] szDefaultAddress;
            public static byte[] szDefaultSubject;
            public static byte bMethod;
            public static byte[] szSMTPServer;
            public static byte bMaxFileSize;
            public static byte bMessageTextState;
            public static byte bDefaultMessageLanguage;
            public static byte[] szCustomMessage;
            public static byte bServiceMaxFileSize;
        }

        /// <summary>
        /// Static settings; bBillingCodeMinLen is a byte, so it can hold a minimum length of at
        /// most 255.
        /// </summary>
        public struct ScanToFax
        {
            public static byte bFileFormat;
            public static byte bResolution;
            public static byte bNotifyMode;
            public static byte bNotificationAvailable;
            public static byte bReportLanguage;
            public static byte[] szBillingCode;
            public static byte bFaxEmbeddedAvailable;
            public static byte bBillingCodeEnabledFlag;
            public static byte bBillingCodeMinLen;
        }

        /// <summary>
        /// Static; only resolution, format and color, each kept apart from ScanToEmail's fields of
        /// the same names.
        /// </summary>
        public struct ScanToShare
        {
            public static byte bResolution;
            public static byte bFileFormat;
            public static byte bColorPreference;
        }

        public struct ScanToWorkflow
        {
            public static byte[] szAssignedGroups;	
        }

        /// <summary>
        /// Adds ulPort, which ScanToEmail lacks; all its values are static fields separate from
        /// ScanToEmail's.
        /// </summary>
        public struct SecondaryEmail
        {
            public static byte[] szKeyName;
            public static byte bFileFormat;
            public static byte bColorPreference;
            public static byte[] szDefaultSubject;
            public static byte[] szSMTPServer;
            public static UInt32 ulPort;
            public static byte bMaxFileSize;
            public static byte bMessageTextState;
            public static byte bDefaultMessageLanguage;
            public static byte[] szCustomMessage;
            public static byte bServiceMaxFileSize;
        }

        /// <summary>
        /// Two 4-byte integers fill 0 to 8. Each buffer then takes twice its limit: szUser 1024
        /// bytes to 1032, szPassword 1024 to 2056, szFileServer 256 to 2312, szDomain 128 to 2440,
        /// szNdsTree 128 to 2568, and szNdsContext 512 to 3080, the declared Size.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size=3080)]      // sizeof(_userinforec_1w) = 3080
        public struct USERINFOREC_1W
        {
            [FieldOffset(   0)] public Int32 iOwner;
            [FieldOffset(   4)] public Int32 iConnType;
            [FieldOffset(   8)] public byte[] szUser;       //user logon id name                        length MAX_USER_LENGTH              =  512
            [FieldOffset(1032)] public byte[] szPassword;   //password                                  length MAX_USER_PASSWORD_LENGTH     =  512
            [FieldOffset(2056)] public byte[] szFileServer; //file server name (Nt only)                length MAX_FILE_SERVER_LENGTH       =  128
            [FieldOffset(2312)] public byte[] szDomain;     //<domain_name> name (Nt only)               length MAX_DOMAIN_LENGTH            =   64
            [FieldOffset(2440)] public byte[] szNdsTree;    //ndstree name (NetWare only)               length MAX_NDS_TREE_LENGTH          =   64
            [FieldOffset(2568)] public byte[] szNdsContext; //ndscontext name (NetWare only)            length MAX_NDS_CONTEXT_LENGTH       =  256
        }

        /// <summary>
        /// szName takes 64 bytes and szPassword 32 bytes from 64 to 96. szIPAddress and
        /// szEmailAddress take 512 bytes each, up to 1120. Three 4-byte integers then run to 1132,
        /// the declared Size.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size=1132)]      // sizeof(USERREC_1W) = 1132
        public struct USERREC_1W
        {
            [FieldOffset(   0)] public byte[] szName;
            [FieldOffset(  64)] public byte[] szPassword;
            [FieldOffset(  96)] public byte[] szIPAddress;
            [FieldOffset( 608)] public byte[] szEmailAddress;
            [FieldOffset(1120)] public UInt32 ulEnabled;   //get from Desktop or from device options
            [FieldOffset(1124)] public UInt32 ulType;      //0 for legal IXVEVO; 1 for others
            [FieldOffset(1128)] public UInt32 ulFileFormat;//beginning in DSAP 2.2
        }

        /// <summary>
        /// Byte sum: the eight buffers from szName to szPrinter take 4160, the two UInt32 after
        /// szIPAddress 8, the four shorts 8, the thirteen UInt32 from ulOcr0 to cPrompts 52, and
        /// szPrompts 1280, for 5508 in total.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=5508)]        // sizeof(WORKFLOWFORMREC_1W) = 5508
        public struct WORKFLOWFORMREC_1W
        {
             [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=64)] public byte[] szName;
             [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=512)] public byte[] szIPAddress;
            public UInt32 ulSetting;
            public UInt32 ulFileFormat;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=512)] public byte[] szAppPath;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=256)] public byte[] szAppTag;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=256)] public byte[] szFileServer;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=1024)] public byte[] szUser;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=1024)] public byte[] szPassword;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=512)] public byte[] szPrinter;
            public short   nOrientation;
            public short   nPaperSize;
            public short   nDefaultSource;
            public short   nNup;
            public UInt32  ulOcr0;
            public UInt32  ulOcr1;
            public UInt32  ulOcr2;
            public UInt32  ulOcr3;
            public UInt32  ulDestinationType;
            public UInt32  ulFileType;
            public UInt32  ulDocType;
            public UInt32  ulResolution;
            public UInt32  ulFileSize;
            public UInt32  ulColor;
            public UInt32  ulBit;
            public UInt32  ulCompression;
            public UInt32  cPrompts;
            /// <summary>
            /// One flat block of 1280 bytes, 64 bytes for each of the 20 prompt slots.
            /// </summary>
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=MAX_FORM_PROMPTS*MAX_PROMPT_LENGTH*2)] public byte[] szPrompts;
        }

        /// <summary>
        /// A 64-byte name plus the 4-byte ulType gives 68.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=68)]      // sizeof(WORKFLOWNODEREC_1W) = 68
        public struct WORKFLOWNODEREC_1W
        {
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=64)] public byte[] szName;
            public UInt32 ulType;
        }

        /// <summary>
        /// Same as WORKFLOWNODEREC_1W with ulChildren appended, so 68 + 4 = 72.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=72)]      // sizeof(WORKFLOWNODEREC_2W) = 72
        public struct WORKFLOWNODEREC_2W
        {
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=64)] public byte[] szName;
            public UInt32  ulType;
            public UInt32  ulChildren;
        };

        /// <summary>
        /// Sum: two 64-byte text buffers, four 256-byte buffers (1024), five UInt32 (20) and
        /// szItems at 32768 give 33940, the declared Size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=33940)]   // sizeof(WORKFLOWPROMPTREC_1W) = 33940
        public struct WORKFLOWPROMPTREC_1W
        {
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=64)] public byte[] szPrompt;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=64)] public byte[] szDisplayText;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=256)]   public byte[] szHelp;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=256)]   public byte[] szDefault;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=256)]   public byte[] szMax;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=256)]   public byte[] szMin;
            public UInt32 ccMax;
            public UInt32 ccMin;
            public UInt32 ulPrecision;
            public UInt32 ulSetting;                
            public UInt32 cItems;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst=MAX_PROMPT_CHOICES*MAX_CHOICE_LENGTH*2)] public byte[] szItems;
        }
    }
}
