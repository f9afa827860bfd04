/*
 * Declares the settings a form node in the workflow tree carries: identity, destination, scan,
 * file-output and PDF encryption values, each a DataMember so it can be serialized. Defaults and
 * cross-property rules are attached as attributes for the constraint engine the interface opts
 * into. Rules name other properties by string, such as "FileType", "CompressPdf", "QualityPreset"
 * and "DestinationType", so renaming any of these properties means updating every string that
 * names it. FileType and CompressPdf drive the Resolution and EncryptPdf rules, QualityPreset and
 * ColorMode constrain each other, and DestinationType picks which destination field a rule checks.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using IXVEVO.Dss.Vertical.Send;
using System.Diagnostics.Contracts;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.ConstraintEngine;
using System.Drawing.Printing;
using IXVEVO.Common.System.Security;
using System.Collections.ObjectModel;
using IXVEVO.Common.System.ConstraintEngine.Constraints.Attributes;

namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Interface for form ticket defining WorkflowToolbox properties.
    /// </summary>
    [UsesConstraintsEngine(true)]
    public interface IFormTicket : IParentNodeTicket
    {
        #region Headers

        #region General headers

        [DataMember]
        Guid FormGuid { get; set; }

        [DataMember]
        ConfiguredCredential PublicCredential { get; set; }

        [DataMember]
        String FileName { get; set; }

        /// <summary>
        /// Held as a plain string with no format rule attached.
        /// </summary>
        [DataMember]
        String IPAddress { get; set; }

        [DataMember]
        String FailureNotificationEmail { get; set; }

        /// <summary>
        /// Marked NonCloneable, like Children and ParentWorkflowNode, so it is set apart from the
        /// other values when a ticket is cloned.
        /// </summary>
        [DataMember]
        [NonCloneable]
        ObservableCollection<Prompt> Prompts { get; set; }

        #endregion

        #region Job header

        /// <summary>
        /// Neither this nor JobAssemblyMode has a default or a rule, so any int is accepted.
        /// </summary>
        [DataMember]
        int DuplexMode { get; set; }

        [DataMember]
        int JobAssemblyMode { get; set; }
        #endregion

        #region Device header

        [DataMember]
        [DefaultValue(true)]
        Boolean DeleteOriginalOcrFile { get; set; }

        /// <summary>
        /// Despite the name, this holds an outputQualityType level, not a byte count.
        /// </summary>
        [DefaultValue(outputQualityType.SEND_OUTQUALITY_MEDIUM)]
        [DataMember]
        outputQualityType FileSize { get; set; }

        /// <summary>
        /// Both rules here are conditioned on CompressPdf equal to 1. The forced-set condition
        /// pairs that test with a NEQ group over six FileType values, and InvalidValues lists seven
        /// non-PDF, non-TIFF types. With the default CompressPdf of 0, neither condition is met.
        /// </summary>
        [DefaultValue(fileTypeType.SEND_FILETYPE_PDF)]
        [ForcedSet(fileTypeType.SEND_FILETYPE_PDF,
       //If first Boolean is true then we need to compare else not
       RuleOp.AND, Delim.Open,
       RuleOp.EQ, "CompressPdf", 1,
       RuleOp.NEQ, Delim.Open,
          RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDF,
          RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDF_OCR_TEXTUNDERIMAGE,
          RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDFA,
          RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDFA_OCR,
          RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_TIFF,
          RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_MTIFF,
       Delim.Close,
       Delim.Close)]
        [InvalidValues(fileTypeType.SEND_FILETYPE_CSV_OCR, fileTypeType.SEND_FILETYPE_HTML_OCR, fileTypeType.SEND_FILETYPE_JPEG, fileTypeType.SEND_FILETYPE_PCL5, fileTypeType.SEND_FILETYPE_RTF_OCR, fileTypeType.SEND_FILETYPE_TEXT_OCR, fileTypeType.SEND_FILETYPE_XML_OCR, RuleOp.EQ, "CompressPdf", 1)]
        [DataMember]
        fileTypeType FileType { get; set; }

        [DefaultValue( metadataFileTypeType.HPS)]
        [DataMember]
        metadataFileTypeType MetadataFileType { get; set; }



		/// <summary>
		/// Mirrors the two ColorMode rules below, so the pair stays consistent. For example, with
		/// QualityPreset at COLOR_BW_PHOTO, switching ColorMode to MONO meets the second condition
		/// here and targets BW_DOCUMENT. BW_DOCUMENT then meets ColorMode's MONO condition, which
		/// agrees with the value just chosen, so the two rules do not fight.
		/// </summary>
		[ForcedSet(qualityPresetType.COLOR_DOCUMENT,
		RuleOp.AND, Delim.Open,
		RuleOp.EQ, "ColorMode", colorModeType.SEND_COLORMODE_COLOR,
		RuleOp.OR, Delim.Open,
		RuleOp.EQ, "QualityPreset", qualityPresetType.BW_DOCUMENT,
		RuleOp.EQ, "QualityPreset", qualityPresetType.FINE_TEXT_OCR,
		Delim.Close,
		Delim.Close)]

		[ForcedSet(qualityPresetType.BW_DOCUMENT,
		RuleOp.AND, Delim.Open,
		RuleOp.EQ, "ColorMode", colorModeType.SEND_COLORMODE_MONO,
		RuleOp.OR, Delim.Open,
		RuleOp.EQ, "QualityPreset", qualityPresetType.COLOR_DOCUMENT,
		RuleOp.EQ, "QualityPreset", qualityPresetType.COLOR_BW_PHOTO,
		RuleOp.EQ, "QualityPreset", qualityPresetType.HIGH_RESOLUTION_PHOTO,
		Delim.Close,
		Delim.Close)]

		[DefaultValue(qualityPresetType.COLOR_DOCUMENT)]
        [DataMember]
        qualityPresetType QualityPreset { get; set; }

        [DefaultValue(ocrLanguageType.ENGLISH)]
        [DataMember]
        ocrLanguageType OcrLanguage { get; set; }

        /// <summary>
        /// BW_DOCUMENT and FINE_TEXT_OCR map to MONO, and the three colour presets map to COLOR.
        /// The defaults, COLOR with COLOR_DOCUMENT, already satisfy the second rule.
        /// </summary>
        [ForcedSet(colorModeType.SEND_COLORMODE_MONO,
        RuleOp.OR, Delim.Open,
        RuleOp.EQ, "QualityPreset", qualityPresetType.BW_DOCUMENT,
        RuleOp.EQ, "QualityPreset", qualityPresetType.FINE_TEXT_OCR,
        Delim.Close)]
        [DefaultValue(colorModeType.SEND_COLORMODE_COLOR)]
        [ForcedSet(colorModeType.SEND_COLORMODE_COLOR,
        RuleOp.OR, Delim.Open,
        RuleOp.EQ, "QualityPreset", qualityPresetType.COLOR_DOCUMENT,
        RuleOp.EQ, "QualityPreset", qualityPresetType.COLOR_BW_PHOTO,
        RuleOp.EQ, "QualityPreset", qualityPresetType.HIGH_RESOLUTION_PHOTO,
        Delim.Close)]
        [DataMember]
        colorModeType ColorMode { get; set; }

        /// <summary>
        /// There are two groups of file types. The four PDF types with CompressPdf 1 allow none of
        /// 75, 150, 200, 400 or 600 and strongly force 300x300. The seven OCR types reject 400 and
        /// 600 and force 300x300 from either. For example, the default 150x150 with CompressPdf 1
        /// and FileType PDF is listed invalid, and the strong rule's condition holds for 300x300.
        /// The field is disabled for CSV_OCR and TEXT_OCR.
        /// </summary>
        [StrongForcedSet(resolutionType.SEND_RESOLUTION_300x300,
        RuleOp.AND, Delim.Open,
        RuleOp.EQ, "CompressPdf", 1,
        RuleOp.OR, Delim.Open,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDF,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDF_OCR_TEXTUNDERIMAGE,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDFA,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDFA_OCR,
        Delim.Close,
        Delim.Close)]
        [ForcedSet(resolutionType.SEND_RESOLUTION_300x300,
        RuleOp.AND, Delim.Open,
        RuleOp.OR, Delim.Open,
        RuleOp.EQ, "Resolution", resolutionType.SEND_RESOLUTION_400x400,
        RuleOp.EQ, "Resolution", resolutionType.SEND_RESOLUTION_600x600,
        Delim.Close,
        RuleOp.OR, Delim.Open,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_CSV_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_HTML_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDF_OCR_TEXTUNDERIMAGE,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_RTF_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_TEXT_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_XML_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDFA_OCR,
        Delim.Close,
        Delim.Close)]
        [Disable(
        RuleOp.OR, Delim.Open,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_CSV_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_TEXT_OCR,
        Delim.Close)]
        [InvalidValues(resolutionType.SEND_RESOLUTION_75x75,
        resolutionType.SEND_RESOLUTION_150x150,
        resolutionType.SEND_RESOLUTION_200x200,
	    resolutionType.SEND_RESOLUTION_400x400,
        resolutionType.SEND_RESOLUTION_600x600,
        RuleOp.AND, Delim.Open, RuleOp.EQ, "CompressPdf", 1,
        RuleOp.OR, Delim.Open,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDF,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDF_OCR_TEXTUNDERIMAGE,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDFA,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDFA_OCR,
        Delim.Close,
        Delim.Close)]
        [DefaultValue(resolutionType.SEND_RESOLUTION_150x150)]
        [InvalidValues(resolutionType.SEND_RESOLUTION_400x400,
        resolutionType.SEND_RESOLUTION_600x600,
        RuleOp.OR, Delim.Open,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_CSV_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_HTML_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDF_OCR_TEXTUNDERIMAGE,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_RTF_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_TEXT_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_XML_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDFA_OCR,
        Delim.Close)]
        [DataMember]
        resolutionType Resolution { get; set; }

        [DefaultValue(optimizeTextPhotoType.SEND_OPTIMIZETEXTPHOTO_MIXED_2)]
        [DataMember]
        optimizeTextPhotoType DocumentType { get; set; }

        /// <summary>
        /// Stored as an int, but every rule in this file compares it only with 1. Any other value,
        /// including the default 0, leaves those rules' conditions unmet.
        /// </summary>
        [DefaultValue(0)]
        [DataMember]
        int CompressPdf { get; set; }

        /// <summary>
        /// This and PageOrientation have no DefaultValue attribute.
        /// </summary>
        [DataMember]
        pageSizeType PageSize { get; set; }

        [DataMember]
        pageOrientationType PageOrientation { get; set; }

        [DefaultValue(false)]
        [DataMember]
        bool BlankPageSuppression { get; set; }

        /// <summary>
        /// This and the three image-adjustment ints after it carry only defaults. No range is
        /// enforced here.
        /// </summary>
        [DefaultValue(2)]
        [DataMember]
        int BackgroundCleanup { get; set; }

        [DefaultValue(4)]
        [DataMember]
        int Darkness { get; set; }

        [DefaultValue(2)]
        [DataMember]
        int Sharpness { get; set; }

        [DefaultValue(4)]
        [DataMember]
        int Contrast { get; set; }

        /// <summary>
        /// This and RetryInterval are strings, so "1" is text and nothing here checks that it
        /// parses as a number.
        /// </summary>
        [DefaultValue("1")]
        [DataMember]
        string RetryCount { get; set; }

        [DefaultValue("1")]
        [DataMember]
        string RetryInterval { get; set; }

        /// <summary>
        /// The pattern accepts a drive-letter path or a UNC path. A drive letter and colon may be
        /// followed by segments split by \ or /, while a double-backslash server name may be
        /// followed only by \-separated segments. "C:\Scans\Out", "C:" and "\\srv\share" match, but
        /// a relative "Scans\Out" does not. The rule is tied to DestinationType equal to Folder.
        /// </summary>
        [DefaultValue(null)]
        [RegularExpression("^((^[a-zA-Z]:([\\\\/]($|[^\\\\/]+))*)|(^\\\\\\\\[^\\\\/]+([\\\\]($|[^\\\\/]+))*))$", true, RuleOp.EQ, "DestinationType", WorkflowDestination.Folder)]
        [DataMember]
        String FolderPath { get; set; }

        /// <summary>
        /// The pattern starts with http or https and an optional port, and it is tied to
        /// DestinationType equal to SharePoint.
        /// </summary>
        [RegularExpression(@"^http(s)?://[\w-\.]{1,256}(:\d+)?(/([^\.~""#%&\*:<>\?\\/{}\|]|$)([^\.~""#%&\*:<>\?\\/{}\|]|\.[^\.~""#%&\*:<>\?\\/{}\|$])*)*$", true, RuleOp.EQ, "DestinationType", WorkflowDestination.SharePoint)]
        [DefaultValue(null)]
        [DataMember]
        string DestUrl { get; set; }
   
        [DefaultValue(true)]
        [DataMember]
        bool AllowOverwriteFiles { get; set; }

        /// <summary>
        /// The empty string is listed as invalid when DestinationType is Ftp. The default null is
        /// not the listed value.
        /// </summary>
        [InvalidValues("", RuleOp.EQ, "DestinationType", WorkflowDestination.Ftp)]
        [DataMember]
        [DefaultValue(null)]
        string Server { get; set; }

        /// <summary>
        /// Kept as text with no numeric check.
        /// </summary>
        [DefaultValue("21")]
        [DataMember]
        string Port { get; set; }

        /// <summary>
        /// No rule checks this field, unlike Server and Printer.
        /// </summary>
        [DataMember]
        [DefaultValue(null)]
        string Path { get; set; }

        /// <summary>
        /// Same pattern as Server: the empty string is invalid when DestinationType is Printer.
        /// </summary>
        [DataMember]
        [DefaultValue(null)]
        [InvalidValues("", RuleOp.EQ, "DestinationType", WorkflowDestination.Printer)]
        string Printer { get; set; }

        [DataMember]
        [Notify]
        //Determines if Email's username and password taken from the user's credentials
        bool UseMfpUsersCredentials { get; set; }
        /// <summary>
        /// Raised with the new bool when the Notify-marked property above changes.
        /// </summary>
        event EventHandler<DataModelEventArgs<bool>> UseMfpUsersCredentialsChanged;

        [DefaultValue("")]
        [DataMember]
        //Tag Name to store information
        String Tag { get; set; }

        /// <summary>
        /// The conditions on FolderPath, DestUrl, Server and Printer compare against this value.
        /// The default Folder means only the FolderPath pattern applies to a new ticket.
        /// </summary>
        [DataMember]
        [DefaultValue(WorkflowDestination.Folder)]
        WorkflowDestination DestinationType { get; set; }

        /// <summary>
        /// No rule ties this to DestinationType.
        /// </summary>
        [DataMember]
        [DefaultValue(null)]
        PrinterSettings CustomPrintSettings { get; set; }
        #endregion

        #endregion

        #region ADF Cleaning
        #region Still Capture

        /// <summary>
        /// Both attributes share one list of eleven file types, which omits only PDF and
        /// PDF_OCR_TEXTUNDERIMAGE of the types named in this file. For any listed type, the field
        /// is disabled and strongly forced to false.
        /// </summary>
        [StrongForcedSet(false,
        RuleOp.OR, Delim.Open, RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_JPEG,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_TIFF,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_MTIFF,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PCL5,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_HTML_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_RTF_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_XML_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_CSV_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_TEXT_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDFA,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDFA_OCR,
        Delim.Close)]
        [Disable(
        RuleOp.OR, Delim.Open, RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_JPEG,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_TIFF,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_MTIFF,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PCL5,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_HTML_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_RTF_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_XML_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_CSV_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_TEXT_OCR,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDFA,
        RuleOp.EQ, "FileType", fileTypeType.SEND_FILETYPE_PDFA_OCR,
        Delim.Close)]
        [DefaultValue(false)]
        [DataMember]
        bool EncryptPdf { get; set; }

        /// <summary>
        /// No rule links this to EncryptPdf, and it has no DefaultValue.
        /// </summary>
        [DataMember]
        PasswordString EncryptedPdfPassword { get; set; }
        #endregion
        #endregion

    }
}
