#region Using directives 

using System;
using System.DirectoryServices;

#endregion

namespace IXVEVO.Dss.App.Dsmp.Service
{
	public enum DsmpServiceEventId : int
	{
		Succeeded = 0,
		IncomingJobFailure = 1
	}

	//forms setup (formSettings)

	//para 1)
	//
	//Document Type
	//=============
	//
	//FORM_SETTING_DOC_MASK
	//---------------------
	//bits 0-15	determine document type
	//
	//FORM_SETTING_DOC_TYPE_SHIFT 
	//---------------------------
	//shift bits to obtain true selected document type
	//
	//FORM_SETTING_DOC_COLOR 
	//----------------------
	//color selected
	//
	//FORM_SETTING_DOC_BW
	//-------------------
	//black and white text selected
	//
	//FORM_SETTING_DOC_COLORBWPHOTO
	//-----------------------------
	//color and monochrome photo selected
	//
	//FORM_SETTING_DOC_FINETEXTOCR
	//----------------------------
	//fine black and white text (thin lines) selected
	//
	//FORM_SETTING_DOC_HIRESPHOTO
	//---------------------------
	//high resolution photo selected
	//
	//
	//
	//para 2)
	//
	//Selections
	//==========
	//
	//FORM_SETTING_SEL_MASK
	//---------------------
	//bits 16-21 hold the selection flags

	//FORM_SETTING_SEL_EDITABLE
	//-------------------------
	//editable file name when form is submitted

	//para 3)
	//
	//Meta-Of-Document
	//================
	//
	//FORM_SETTING_SEL_META_DATA_MASK
	//-------------------------------
	//bits 20-21
	//
	//FORM_SETTING_SEL_ENVELOPEHPS
	//----------------------------
	//native job submittal to DSMP to be used
	//
	//FORM_SETTING_SEL_ENVELOPEXML
	//----------------------------
	//XML job submittal to DSMP to be used
	//
	//FORM_SETTING_SEL_ENVELOPEFNA
	//----------------------------
	//Fixed Name to be used

	//para 4)
	//
	//Overwrite Document
	//==================
	//
	//FORM_SETTING_OVRWR_MASK
	//-----------------------
	//bit 22 determines overwrite document
	//
	//FORM_SETTING_OVRWR_FILE
	//-----------------------
	//document overwrite selected

	//para 5)
	//
	//Defaults
	//========
	//
	//FORM_SETTING_DEF_MASK
	//---------------------
	//bits 28-31 determine default document type for abbreviated form
	//
	//FORM_SETTING_DEF_COLOR
	//----------------------
	//default to color
	//
	//FORM_SETTING_DEF_BW
	//-------------------
	//default to black and white
	//
	//FORM_SETTING_DEF_COLORBWPHOTO
	//-----------------------------
	//default to color/monochrome photo
	//
	//FORM_SETTING_DEF_FINETEXTOCR
	//----------------------------
	//default to fine/black and white text
	//
	//FORM_SETTING_DEF_HIRESPHOTO
	//---------------------------
	//default to high resolution color

	internal class DsmpWorkflow
	{

		#region Form Settings 

		/// <summary>
		/// The document type fills the low 16 bits and the shift is 0, so masking alone gives the
		/// type. For example, 0x20400003 &amp; 0xFFFF is 3, which is COLORBWPHOTO. CONTROLPANEL is
		/// 0, meaning no type bits are set.
		/// </summary>
		internal const uint FORM_SETTING_DOC_MASK					= 0xFFFF;
		internal const uint FORM_SETTING_DOC_CONTROLPANEL			= 0x0000;
		internal const uint FORM_SETTING_DOC_TYPE_SHIFT				= 0;
		internal const uint FORM_SETTING_DOC_COLOR					= 0x0001;
		internal const uint FORM_SETTING_DOC_BW						= 0x0002;
		internal const uint FORM_SETTING_DOC_COLORBWPHOTO			= 0x0003;
		internal const uint FORM_SETTING_DOC_FINETEXTOCR			= 0x0004;
		internal const uint FORM_SETTING_DOC_HIRESPHOTO				= 0x0005;

		/// <summary>
		/// SEL_MASK covers bits 16-21 and overlaps META_DATA_MASK at bits 20-21. For example,
		/// 0x00310000 has EDITABLE set, and masking it with META_DATA_MASK gives 0x00100000, which
		/// is ENVELOPEXML.
		/// </summary>
		internal const uint FORM_SETTING_SEL_MASK					= 0x003F0000;
		internal const uint FORM_SETTING_SEL_EDITABLE				= 0x00010000;
		internal const uint FORM_SETTING_SEL_ENVELOPEREQ			= 0x00040000;
		internal const uint FORM_SETTING_SEL_DEVICEAUTH				= 0x00080000;

		internal const uint FORM_SETTING_SEL_META_DATA_MASK			= 0x00300000;
		/// <summary>
		/// ENVELOPEHPS is 0, so a bitwise AND can never detect it. Compare for equality after
		/// masking with META_DATA_MASK instead.
		/// </summary>
		internal const uint FORM_SETTING_SEL_ENVELOPEHPS			= 0x00000000;
		internal const uint FORM_SETTING_SEL_ENVELOPEXML			= 0x00100000;
		internal const uint FORM_SETTING_SEL_ENVELOPEFNA			= 0x00200000;
		internal const uint FORM_SETTING_SEL_ENVELOPERESV2			= 0x00300000;

		internal const uint FORM_SETTING_OVRWR_MASK					= 0x00400000;
		internal const uint FORM_SETTING_OVRWR_FILE					= 0x00400000;

		/// <summary>
		/// The default type sits in bits 28-31 and uses the same numbers 1-5 as the DOC values. For
		/// example, (0x30000000 &amp; DEF_MASK) &gt;&gt; 28 is 3, matching DOC_COLORBWPHOTO.
		/// </summary>
		internal const uint FORM_SETTING_DEF_MASK					= 0xF0000000;
		internal const uint FORM_SETTING_DEF_COLOR					= 0x10000000;
		internal const uint FORM_SETTING_DEF_BW						= 0x20000000;
		internal const uint FORM_SETTING_DEF_COLORBWPHOTO			= 0x30000000;
		internal const uint FORM_SETTING_DEF_FINETEXTOCR			= 0x40000000;
		internal const uint FORM_SETTING_DEF_HIRESPHOTO				= 0x50000000;

		#endregion


		#region Prompt Settings 

		/// <summary>
		/// Flag bits sit in the high 16 bits and the data type in the low 16. For example,
		/// 0x00010003 is a required date prompt. The DAT values are plain numbers, not flags, so
		/// compare them for equality after masking.
		/// </summary>
		internal const uint PROMPT_SETTING_SEL_MASK					= 0xFFFF0000;
		internal const uint PROMPT_SETTING_SEL_REQUIRED				= 0x00010000;
		internal const uint PROMPT_SETTING_SEL_MULTIPLE				= 0x00020000;

		internal const uint PROMPT_SETTING_DAT_MASK					= 0x0000FFFF;
		internal const uint PROMPT_SETTING_DAT_STRING				= 0x00000001;
		internal const uint PROMPT_SETTING_DAT_NUMERIC				= 0x00000002;
		internal const uint PROMPT_SETTING_DAT_DATE					= 0x00000003;
		internal const uint PROMPT_SETTING_DAT_TIME					= 0x00000004;
		internal const uint PROMPT_SETTING_DAT_PRIVACY				= 0x00000005;

		#endregion

		#region OCR Settings

		private const uint	FORM_OCR_ENABLE = 0x1;
		private const uint	FORM_OCR_DELETE_IMAGE_FILE  = 0x2;
		private const uint	FORM_OCR_PDF_TEXT_PHOTO_ONLY= 0x4;
		private const uint	FORM_OCR_PDF_RETAIN_BG_COLOR= 8;

		internal enum OCRLanguageTypes : int	// WIA_Language
		{
			FORM_OCR_LANGUAGE_ENGLISH	= 0,
			FORM_OCR_LANGUAGE_FRENCH	= 1,
			FORM_OCR_LANGUAGE_ITALIAN	= 2,
			FORM_OCR_LANGUAGE_GERMAN	= 3,
			FORM_OCR_LANGUAGE_SPANISH	= 4,
			FORM_OCR_LANGUAGE_SWEDISH	= 5,
			FORM_OCR_LANGUAGE_DUTCH		= 6,
			FORM_OCR_LANGUAGE_FINNISH	= 7,
			FORM_OCR_LANGUAGE_NORWEGIAN	= 8,
			FORM_OCR_LANGUAGE_DANISH	= 9,
			FORM_OCR_LANGUAGE_PORTUGUESE= 10,
			FORM_OCR_LANGUAGE_POLISH	= 11,
			FORM_OCR_LANGUAGE_HUNGARIAN	= 12,
			FORM_OCR_LANGUAGE_CZECH		= 13,
			FORM_OCR_LANGUAGE_RUSSIAN	= 14,
			FORM_OCR_LANGUAGE_TURKISH	= 15
		};

		/// <summary>
		/// XML is 5 and 4 is unused. In OcrFileFormat, 4 is CSV and 5 is HPPDF, so the same number
		/// means different formats in the two enums.
		/// </summary>
		internal enum OCROutputFormatType : int	// WIA_OutputFormat
		{
			FORM_OCR_OUTPUT_FORMAT_RTF	= 0,
			FORM_OCR_OUTPUT_FORMAT_HTM	= 1,
			FORM_OCR_OUTPUT_FORMAT_TXT	= 2,
			FORM_OCR_OUTPUT_FORMAT_PDF	= 3,
			FORM_OCR_OUTPUT_FORMAT_XML	= 5
		};

		// this type doesn't exists in WIA, its OCR only...
		internal enum OCRType: int
		{
			/// <summary>
			/// Bit 0 means OCR on and bit 1 means delete the original, the same bits as
			/// FORM_OCR_ENABLE and FORM_OCR_DELETE_IMAGE_FILE. For example, ON_DELETE_ORIG is 1 | 2
			/// = 3.
			/// </summary>
			FORM_OCR_OFF_DONT_DELETE_ORIG = 0,
			FORM_OCR_ON_DONT_DELETE_ORIG  = 1,
			FORM_OCR_OFF_DELETE_ORIG	  = 2,
			FORM_OCR_ON_DELETE_ORIG		  = 3
		};
		#endregion

		#region Convenience Structures used in constructing job submittal item

		internal enum WorkflowNodeSettingType
		{
			WORKFLOW_NODE_SETTING_MENUS = 0,// Node with LocalUI menu when used, otherwise tells DSS to resume as though
											// the menu wasn't referenced.
			WORKFLOW_NODE_SETTING_NO_MENUS = 1,
			WORKFLOW_NODE_SETTING_CONDOR_MENUS = 2 // Node with Condor menu level when used, otherwise tells DSS to resume
										   // as though the menu wasn't referenced.
		};
		#region WorkflowTypes Enum for old and new menu/form nodes

		internal enum WorkflowTypes
		{
			WORKFLOW_ALL_NODES_TYPE = 0,
			WORKFLOW_OLD_MENU_NODE_TYPE = 1,
			WORKFLOW_NEW_MENU_NODE_TYPE = 2,
			WORKFLOW_OLD_FORM_NODE_TYPE = 3,
			WORKFLOW_NEW_FORM_NODE_TYPE = 4,
			WORKFLOW_NODE_TYPE = 5
		}
		#endregion

		#endregion

		private const string EMAIL_PDF_DOCNAME_EXT   = "pdf";
		private const string EMAIL_TIFF_DOCNAME_EXT  = "tif";
		/// <summary>
		/// TIFF and multi-page TIFF share "tif", so the extension alone cannot tell them apart.
		/// </summary>
		private const string EMAIL_MTIFF_DOCNAME_EXT = "tif";
		private const string EMAIL_JPEG_DOCNAME_EXT  = "jpg"; 
		private const string EMAIL_PCL_DOCNAME_EXT = "pcl"; 
		private const string RTF_DOCNAME_EXT = "rtf";
		private const string EMAIL_HTML_DOCNAME_EXT = "htm";
		private const string TXT_DOCNAME_EXT = "txt";
		private const string XML_DOCNAME_EXT = "xml";

		private const string OCR_DOCNAME_TAG		= "_ocr";
		private const string CSV_DOCNAME_EXT		= "csv";
	}
}
