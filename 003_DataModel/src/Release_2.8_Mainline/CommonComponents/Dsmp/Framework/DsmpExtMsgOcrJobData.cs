namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// OCR job message data.
    /// </summary>
    public struct DsmpExtMsgOcrJobData
    {
        public byte OcrEnabled;
        public byte OcrLanguage;
        public OCRImage InOcr;
        public OCRImage OutOcr;
    }
}
