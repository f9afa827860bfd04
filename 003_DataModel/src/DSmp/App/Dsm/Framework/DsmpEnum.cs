/*
 * Defines the numeric codes of the DSMP layer: session and message types, extension message
 * numbers per session, result and return codes, image and file attributes, and MFP status values.
 * Several enums split one number space between them. Common extension messages stay below 16,
 * while each session's own extension messages start at 16. Message types pack a message kind
 * together with a response kind. EDsmpStringType and EMfpAccessReturnCode are static classes of
 * constants rather than enums, so their members are plain byte and string values that combine or
 * compare without casts.
 */
namespace IXVEVO.Dss.App.Dsmp.Framework
{
    using System;

    /// <summary>
    /// Low bits carry the base kind and high bits a variant: 0x41 and 0x81 both contain Email's
    /// 0x01, and 0x42 contains Fax's 0x02. SecondaryEmail, 0x0C, equals Folder | Workflow, so a
    /// bitwise test for either of those also matches it.
    /// </summary>
    public enum EAddressType 
    {
		Email					= 0x01,
		Fax						= 0x02,
		Folder					= 0x04,
		Workflow				= 0x08,
		SecondaryEmail			= 0x0C,
		EmailDistributionList	= 0x41,
		EmailAlias				= 0x81,
		FaxDistributionList     = 0x42,
	}

    /// <summary>
    /// Codes here stay below 16, with 15 the highest, while the session-specific extension enums
    /// start at 16; values 5 to 14 have no name.
    /// </summary>
    public enum ECommonExtMsgs 
    {
		Unknown					= 0,
		LegacyAuthenticate		= 1,
		DbCommand				= 2,
		GetGmtTime				= 3,
		Authenticate			= 4,		
		XmlDataCmd              = 15,
	}

    public enum EConfigLibEndUserNotifyConditionType 
    {
        Never				= 0,
        Always              = 1,
        OnAllSendJobs       = 2,
        OnAllReceiveJobs    = 3,
        OnErrorSendJobs     = 4,
        OnErrorReceiveJobs  = 5,
        OnAllErrors         = 6,
        OnIgnore            = 7,
    }

    public enum EConfigLibEndUserNotifyMethodType 
    {
        None            = 0,
        Print           = 1,
        Email           = 2,
        MfpDetermined   = 3,
    }


    /// <summary>
    /// Numbers 16 to 19 are reused by the other extension enums, e.g. 16 is also
    /// EDigitalSendExtMsgs.BeginJob and EJobStatusExtMsgs.Update, so a number means nothing without
    /// knowing which session type it belongs to.
    /// </summary>
    public enum EConfigurationExtMsgs 
    {
        GetData		        = 16,
        SetData		        = 17,
        Command             = 18,
        AdminAuth           = 19,
    }

    [Flags]
    public enum EDbCommand 
    {
		Unknown				= 0x00,
		AddRec				= 0x01,
		DeleteRec			= 0x02,
		ModifyRec			= 0x03,
		GetFirstRec			= 0x04,
		GetNextRec			= 0x05,
		ClearRec			= 0x06,
		GetNumRec			= 0x07,
		Open				= 0x08,
		Close				= 0x09,
	}

    public enum EDigitalSendExtMsgs 
    {
		BeginJob            = 16,
		From				= 17,
        ToList              = 18,
        CcList              = 19,
        BccList             = 20,
		Subject				= 21,
		BodyText			= 22,
		EnumFolder			= 23,
		AuthAccess			= 24,
		BeginPage			= 25,
		PageData			= 26,
		EndPage				= 27,
		EndJob				= 28,
        CustomKeysValidateMetadata = 29,
		JobAcct				= 30,
        OcrJob              = 31,
	}

    public enum EDsmpAuthFlag 
    {
		CredentialUpdate	= 0,
        Authenticate        = 1
	}

    public enum EDsmpAuthResultCodes 
    {
		Success					= 0,
		UnexpectedFailure		= 1,
		NotAvailable			= 2,
		AuthNotSupported		= 3,
		EncryptionNotSupported	= 4,
		InvalidParam			= 5,
		InvalidLDAPLogonMethod	= 6,
		LDAPUnexpectedFailure	= 7,
		LDAPServerUnavailable	= 8,
		LDAPServerBusy			= 9,
		LDAPInvalidUserName		= 10,
		LDAPInvalidUserPassword	= 11,
		LDAPInvalidUserCredentials = 12,
		LDAPInvalidUserDomain	 = 13,
		LDAPInvalidUserPrivileges= 14,
		LDAPNoRecordForGivenUser = 15,
		LDAPInvalidSearchRoot	 = 16,
		LDAPInvalidEntryMatchAttribute	= 17,
		LDAPInvalidEmailAttribute		= 18,
		LDAPInvalidFaxAttribute			= 19,
		LDAPInvalidDisplayAttribute		= 20,
		LDAPNoEmailAddressAvailable     = 21,
		InvalidTestUserName				= 22,
		InvalidTestUserPassword			= 23,
		InvalidTestUserCredentials		= 24,
		InvalidTestUserDomain			= 25,
		TestAccountUnavailable			= 26,
		PABUserInfoUnavailable			= 27,
		PABNotLoaded					= 28,
		PABUnexpectedFailure			= 29,
		PABBadProfile					= 30,
		PABAccessDenied					= 31,
		PABNoMAPI						= 32,
		Timeout							= 33,
		LDAPNotAPrivateChannel			= 34,
		LDAPChannelPrivacyRequired		= 35,
		InvalidLogonUserPrivileges		= 36,
		InvalidServiceLogonPrivilege	= 37,
		DatabaseNotSorted				= 38,
		PABMailboxServerNotDNSResolvable = 39,
		LDAPBlankPassword				= 40,
        PABMAPILogonFailure				= 41,
		/// <summary>
		/// Any new code goes above 41, and this entry moves up so it stays one past the highest
		/// real code; then a check of code &lt; LastErrorCode covers every real code.
		/// </summary>
		LastErrorCode					= 42,  // Must always be top error code
	}

    public enum EDsmpBufferType 
    {
		Uninitialized = 0,
		Receive = 1,
		Send = 2,
	}

    public enum EDsmpColorType 
    {
		Invalid			= 0,
		Monochrome		= 1,
		Color			= 2,
	}

    public enum EDsmpCompressionType 
    {
		Invalid			= 0,
		Raw				= 1,
		G4				= 2,
		PackBits		= 3,
		Jpeg			= 4,
        JpegTTN2        = 5
	}
	
    public enum EDsmpDatabaseType 
    {
		Workflow			= 0,
		FaxEmail			= 1,
		FaxSpeedDial		= 2,
		NetworkFolder		= 3,
	}

    public enum EDsmpDocumentType 
    {
		/// <summary>
		/// Invalid is -1, unlike most enums here, and 0 is Text, so a default-initialized value
		/// reads as Text, not Invalid.
		/// </summary>
		Invalid			= -1,
		Text			= 0,
		Graphic			= 1,
		Mixed			= 2,
        Dummy           = 3,
	}

    /// <summary>
    /// Values 5 and 7 have no name; casting either gives an enum value that matches no member.
    /// </summary>
    public enum EDsmpFileFormat 
    {
		Pdf                    = 1,
		Mtiff                  = 2,
		Tiff                   = 3,
		Pcl5                   = 4,
		Mtiff60                = 6,
		Jpeg                   = 8,
		TiffPost60             = 9,		
		MtiffPost60            = 10
	}

    public enum EDsmpFileSize 
    {
		Invalid			 = 0,
		Small			 = 1,
		Medium			 = 2,
		Large			 = 3,
	}

    public enum EDsmpFileType 
    {
		Pdf     = 1,
		Mtiff   = 2,
		Tiff    = 3,
		Jpg     = 4,
		Pcl     = 5,
	    Pclpb   = 6,
	}

    /// <summary>
    /// Each value is kind * 16 + response: the high nibble matches EEnumeratedMessageType (1 start,
    /// 2 info, 3 end, 4 keep-alive) and the low nibble matches EResponseType (1 Ack, 2 Nak), e.g.
    /// AckInfoSession 33 = 2 * 16 + 1.
    /// </summary>
    public enum EDsmpMessageType 
    {
		StartSession		= 16,
		AckStartSession		= 17,
		NakStartSession		= 18,

		InfoSession			= 32,
		AckInfoSession		= 33,
		NakInfoSession		= 34,

        EndSession          = 48,
		AckEndSession		= 49,
		NakEndSession		= 50,

		KeepAliveSession		= 64,
		AckKeepAliveSession		= 65,
		NakKeepAliveSession		= 66,
	}

    public enum EDsmpPixelType 
    {
		Invalid                = 0,
		OneBitPerPixel         = 1,
		TwoBitsPerPixel        = 2,
		FourBitsPerPixel       = 3,
		EightBitsPerPixel      = 4,
		TwentyFourBitsPerPixel = 5,

	}

    public enum EDsmpResolutionType 
    {
		Invalid   = 0,
		Standard  = 1,
		Fine      = 2,
		Superfine = 3,
		Ultrafine = 4,
		E600x600  = 5,
		E400x400  = 6,
		E300x300  = 7,
		E200x200  = 8,
		E150x150  = 9,
		E75x75    = 10,
	}

    /// <summary>
    /// Codes 100 and 101 each carry two names, one for digital send and one for configuration; with
    /// duplicate values Enum.ToString returns only one of the names, so the number alone does not
    /// tell which meaning was intended.
    /// </summary>
    public enum EDsmpReturnCodes 
    {
		Success						= 0,

		// General codes...
		NakGeneralSocketError					= -1,
		NakGeneralTimeout						= 1,
		NakGeneralGeneral						= 2,
		NakGeneralException						= 3,
		NakGeneralBadSession					= 4,
		NakGeneralBadMsg						= 5,
		NakGeneralBadExtMsg						= 6,
		NakGeneralBadAddlInfo					= 7,
		NakGeneralBadData						= 8,
		NakGeneralUnsupportedVersion			= 9,
		NakGeneralUnsupportedStringType			= 10,
		NakGeneralMfpNotServiced				= 11,
        NakGeneralUnsupportedConfigLibVerson    = 12,

		// Digital send request codes...
        NakDigitalSendStateError                = 100,
        NakDigitalSendRecipientMessageRequired  = 101,

        // Configuration request codes...
        NakConfigurationBusy                    = 100,
        NakConfigurationUnsupportedMsg          = 101,
        NakConfigurationAdminAccessNotGranted   = 102,

		// Network Folder codes...
		NakNwFolderAccessDenied					= 200,
		NakNwFolderInvalidPath					= 201,
		NakNwFolderInvalidName					= 202,
		NakNwFolderReadFault					= 203,
		NakNwFolderWriteFault					= 204,
		NakNwFolderUnknown						= 205,
		NakNwFolderAuthRequired					= 206,	
		// Address book codes...
		NakABDuplicateError						= 207,	
	}

    /* ALL DSMP STRING TYPES
     * ----------------------------------------------------------------------
     *  Each bit signifies that the DSMP module supports that string type.
     *******************************************************************************/
	public static class EDsmpStringType 
    {
		public const byte Unknown   = unchecked((byte)            0);
		/// <summary>
		/// The * binds tighter than &lt;&lt;, so each shift is by the bit index: Utf8 is 1, Utf16Be
		/// 2, Unicode 4, Ansi 8, up to Unused4 at 128.
		/// </summary>
		public const byte Utf8      = unchecked((byte) (01 << 0 * 1));
		public const byte Utf16Be   = unchecked((byte) (01 << 1 * 1));
		public const byte Unicode   = unchecked((byte) (01 << 2 * 1));
		/// <summary>
		/// Shares bit 2, value 4, with Unicode, so the two cannot be told apart once stored.
		/// </summary>
		public const byte Utf16Le   = unchecked((byte) (01 << 2 * 1));    // Intel uses utf 16 le 
		public const byte Ansi      = unchecked((byte) (01 << 3 * 1));
		public const byte Unused1   = unchecked((byte) (01 << 4 * 1));
		public const byte Unused2   = unchecked((byte) (01 << 5 * 1));
		public const byte Unused3   = unchecked((byte) (01 << 6 * 1));
		public const byte Unused4   = unchecked((byte) (01 << 7 * 1));
		/// <summary>
		/// Ansi | Unicode | Utf8 = 8 | 4 | 1 = 13; Utf16Be's value 2 is left out, so All does not
		/// set the big-endian bit.
		/// </summary>
		public const byte All       = unchecked((byte) (Ansi | Unicode | Utf8));
	}


    public enum EDsmpVersion 
    {
		DsmpVerInvalid     = 0,
		DsmpVer1           = 1,
		DsmpVer2           = 2,
		DsmpVer3           = 3,
		DsmpVer4           = 4,
		DsmpVer5           = 5,
		DsmpVer6           = 6,
		/// <summary>
		/// Alias of DsmpVer6; when a new version member is added this must be pointed at it,
		/// otherwise Latest keeps meaning 6.
		/// </summary>
		DsmpVerLatest      = DsmpVer6,
	}

    public enum EEnumeratedMessageType 
    {
		Unknown			= 0,
		StartSession	= 1,
		Information		= 2,
		EndSession		= 3,
		KeepAlive		= 4,
		/// <summary>
		/// 15 is the largest value a 4-bit field holds, the same width as the high nibble that
		/// carries the kind in EDsmpMessageType.
		/// </summary>
		Last			= 15,
	}
	
    public enum EJobStatusExtMsgs 
    {
		Update	= 16,
	}

    public enum EMaxAttachmentSize
    {
		/// <summary>
		/// Values are indexes, not byte counts: Size2048 is 3.
		/// </summary>
		Size0					= 0,
		Size512					= 1,
		Size1024				= 2,
		Size2048				= 3,
		Size4096				= 4,
		Size8192				= 5,
	}

	public static class EMfpAccessReturnCode
    {
		public const string Successful				= "MFP_ACCESS_SUCCESSFUL";
		public const string Failed					= "MFP_ACCESS_FAILED";
		public const string AccessDenied			= "MFP_ACCESS_DENIED";
		public const string HijackDenied			= "MFP_HIJACK_DENIED";
		public const string NoAccessDsLite			= "MFP_NO_ACCESS_DS_LITE";
	}

    public enum EMfpStatusCode
    {
	    /// <summary>
	    /// -1 keeps NOT_RESPONDING apart from default(EMfpStatusCode), which is 0, USE_STRING.
	    /// </summary>
	    MFP_STATUS_NOT_RESPONDING    = -1,
	    MFP_STATUS_USE_STRING        = 0,
	    MFP_STATUS_OFFLINE           = 1,
	    MFP_STATUS_UNKNOWN           = 2,
	    MFP_STATUS_READY             = 3,
	    MFP_STATUS_PRINTING          = 4,
        MFP_STATUS_WARMING_UP        = 5,
	}

    public enum EMfpType
	{
	    UNKNOWN              = 0,  // if not initialized
	    GALLIUM_MFP          = 1,
	    MERCURY1_MFP         = 2,  // Legacy MFPs - Not supported in DSM
	    MERCURY2_MFP         = 3,  // Legacy MFPs - Not supported in DSM
	    MERCURY3_MFP         = 4,  // Legacy MFPs - Not supported in DSM
	    MERCURY4_MFP         = 5,  // Legacy MFPs - Not supported in DSM
	}

    public enum EResponseType 
    {
		Invalid	= 0,
		Ack		= 1,
		Nak		= 2,
		/// <summary>
		/// Ack and Nak take 1 and 2 and the unused members take 4 and 8, so all of them fit in the
		/// low nibble, which goes up to 15.
		/// </summary>
		Unused1 = 4,
		Unused2	= 8,
	}

    public enum ESessionType
    {
		Unknown			= 0x00,
		DigitalSend		= 0x01,
		Authentication	= 0x02,
		Configuration	= 0x03,
		JobStatus		= 0x04,
		/// <summary>
		/// Ping 0x80 and Last 0xFF sit apart from the sequential types 1 to 4, and both fit in a
		/// single byte.
		/// </summary>
		Ping			= 0x80,
		Last			= 0xFF,
	}
}
