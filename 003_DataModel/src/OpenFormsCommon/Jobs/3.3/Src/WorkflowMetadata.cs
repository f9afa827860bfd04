/*
 * Holds the file extensions used in workflow document names, plus a tag for OCR output names.
 */
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Jobs
{
    /// <summary>
    /// Class for all META data related information like META extentions etc.
    /// </summary>
    public sealed class WorkflowMetadata
    {
        private const string EMAIL_PDF_DOCNAME_EXT = "pdf";
        private const string EMAIL_TIFF_DOCNAME_EXT = "tif";
        /// <summary>
        /// Multi-page TIFF uses the same tif extension as single-page TIFF.
        /// </summary>
        private const string EMAIL_MTIFF_DOCNAME_EXT = "tif";
        private const string EMAIL_JPEG_DOCNAME_EXT = "jpg";
        private const string EMAIL_PCL_DOCNAME_EXT = "pcl";
        private const string RTF_DOCNAME_EXT = "rtf";
        private const string EMAIL_HTML_DOCNAME_EXT = "htm";
        private const string TXT_DOCNAME_EXT = "txt";
        private const string XML_DOCNAME_EXT = "xml";
        /// <summary>
        /// A name tag rather than an extension, so it starts with an underscore.
        /// </summary>
        private const string OCR_DOCNAME_TAG = "_ocr";
        private const string CSV_DOCNAME_EXT = "csv";
    }
}
