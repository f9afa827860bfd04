/// <summary>
/// File type of a workflow scan in the OXP workflow configuration schema.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
public enum fileTypeType
{
    SEND_FILETYPE_PDF,
    SEND_FILETYPE_PDF_OCR_TEXTUNDERIMAGE,
    SEND_FILETYPE_PDFA,
    SEND_FILETYPE_PDFA_OCR,
    SEND_FILETYPE_TIFF,
    SEND_FILETYPE_MTIFF,
    SEND_FILETYPE_JPEG,
    SEND_FILETYPE_PCL5,
    SEND_FILETYPE_CSV_OCR,
    SEND_FILETYPE_HTML_OCR,
    SEND_FILETYPE_RTF_OCR,
    SEND_FILETYPE_TEXT_OCR,
    SEND_FILETYPE_XML_OCR
}
