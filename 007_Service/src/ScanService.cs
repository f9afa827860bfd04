namespace OXPd.Service.Scan {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ActivityState {
        
        /// <remarks/>
        NotStarted,
        
        /// <remarks/>
        Started,
        
        /// <remarks/>
        Completed,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum BackgroundCleanup {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Value0,
        
        /// <remarks/>
        Value1,
        
        /// <remarks/>
        Value2,
        
        /// <remarks/>
        Value3,
        
        /// <remarks/>
        Value4,
        
        /// <remarks/>
        Value5,
        
        /// <remarks/>
        Value6,
        
        /// <remarks/>
        Value7,
        
        /// <remarks/>
        Value8,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum BlankImageRemovalMode {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        On,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ColorDropoutMode {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        RemoveRed,
        
        /// <remarks/>
        RemoveGreen,
        
        /// <remarks/>
        RemoveBlue,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ColorMode {
        
        /// <remarks/>
        Black,
        
        /// <remarks/>
        Gray,
        
        /// <remarks/>
        Color,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ContrastAdjustment {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Value0,
        
        /// <remarks/>
        Value1,
        
        /// <remarks/>
        Value2,
        
        /// <remarks/>
        Value3,
        
        /// <remarks/>
        Value4,
        
        /// <remarks/>
        Value5,
        
        /// <remarks/>
        Value6,
        
        /// <remarks/>
        Value7,
        
        /// <remarks/>
        Value8,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum CropMode {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        On,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum DarknessAdjustment {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Value0,
        
        /// <remarks/>
        Value1,
        
        /// <remarks/>
        Value2,
        
        /// <remarks/>
        Value3,
        
        /// <remarks/>
        Value4,
        
        /// <remarks/>
        Value5,
        
        /// <remarks/>
        Value6,
        
        /// <remarks/>
        Value7,
        
        /// <remarks/>
        Value8,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum DestinationType {
        
        /// <remarks/>
        Http,
        
        /// <remarks/>
        Https,
        
        /// <remarks/>
        NetworkFolder,
        
        /// <remarks/>
        LocalFolder,
        
        /// <remarks/>
        Ftp,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum DuplexFormat {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Book,
        
        /// <remarks/>
        Flip,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum FileType {
        
        /// <remarks/>
        Jpeg,
        
        /// <remarks/>
        Mtiff,
        
        /// <remarks/>
        OcrCsv,
        
        /// <remarks/>
        OcrHtml,
        
        /// <remarks/>
        OcrPdfTextUnderImage,
        
        /// <remarks/>
        OcrPdfATextUnderImage,
        
        /// <remarks/>
        OcrRtf,
        
        /// <remarks/>
        OcrText,
        
        /// <remarks/>
        OcrUnicodeText,
        
        /// <remarks/>
        OcrXml,
        
        /// <remarks/>
        OcrXpsTextUnderImage,
        
        /// <remarks/>
        Pdf,
        
        /// <remarks/>
        PdfA,
        
        /// <remarks/>
        Tiff,
        
        /// <remarks/>
        Xps,
    }
    
    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14", ConfigurationName="OXPd.Service.Scan.IScanService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IScanService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/CancelSca" +
            "nJob", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/CancelSca" +
            "nJob")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void CancelScanJob(string uiContextId, string scanJobId);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetBasicO" +
            "ptionsProfile", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetBasicO" +
            "ptionsProfile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Scan.BasicOptionsProfile GetBasicOptionsProfile(OXPd.Service.Scan.TransmissionMode transmissionMode);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetDefault" +
            "BasicOptions", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetDefault" +
            "BasicOptions")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Scan.BasicOptions GetDefaultBasicOptions(OXPd.Service.Scan.TransmissionMode transmissionMode);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetDefault" +
            "FileOptions", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetDefault" +
            "FileOptions")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Scan.FileOptions GetDefaultFileOptions(OXPd.Service.Scan.FileType fileType, OXPd.Service.Scan.ColorMode colorMode);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetFileOpt" +
            "ionsProfile", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetFileOpt" +
            "ionsProfile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Scan.FileOptionsProfile GetFileOptionsProfile(OXPd.Service.Scan.FileType fileType, OXPd.Service.Scan.ColorMode colorMode);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetScanJob" +
            "Status", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetScanJob" +
            "Status")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Scan.ScanJobStatus GetScanJobStatus(string scanJobId);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetScanner" +
            "Status", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetScanner" +
            "Status")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Scan.ScannerStatus GetScannerStatus();
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetTransmi" +
            "ssionModeProfile", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetTransmi" +
            "ssionModeProfile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Scan.TransmissionModeProfile GetTransmissionModeProfile();
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/StartScanJo" +
            "b", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/StartScanJo" +
            "b")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string StartScanJob(string uiContextId, string serverContextId, OXPd.Service.Scan.ScanTicket scanTicket);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/ValidateScanTi" +
            "cket", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/ValidateScanTi" +
            "cket")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Scan.ScanTicketValidation ValidateScanTicket(OXPd.Service.Scan.ScanTicket scanTicket);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum JobAssemblyMode {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        On,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum MediaOrientation {
        
        /// <remarks/>
        Portrait,
        
        /// <remarks/>
        Landscape,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum MediaSize {
        
        /// <remarks/>
        Custom,
        
        /// <remarks/>
        MixedLetterLegal,
        
        /// <remarks/>
        A3,
        
        /// <remarks/>
        A4,
        
        /// <remarks/>
        A4R,
        
        /// <remarks/>
        A5,
        
        /// <remarks/>
        B4,
        
        /// <remarks/>
        B5,
        
        /// <remarks/>
        B5R,
        
        /// <remarks/>
        B6,
        
        /// <remarks/>
        BusinessCard,
        
        /// <remarks/>
        Exec,
        
        /// <remarks/>
        Inch8Point5x13,
        
        /// <remarks/>
        Inch12x18,
        
        /// <remarks/>
        JB4,
        
        /// <remarks/>
        JB5,
        
        /// <remarks/>
        JB5R,
        
        /// <remarks/>
        JB6,
        
        /// <remarks/>
        K8,
        
        /// <remarks/>
        K16,
        
        /// <remarks/>
        Ledger,
        
        /// <remarks/>
        Legal,
        
        /// <remarks/>
        Letter,
        
        /// <remarks/>
        LetterR,
        
        /// <remarks/>
        PK8,
        
        /// <remarks/>
        PK16,
        
        /// <remarks/>
        Statement,
        
        /// <remarks/>
        StatementR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum MediaSource {
        
        /// <remarks/>
        Adf,
        
        /// <remarks/>
        Flatbed,
        
        /// <remarks/>
        Auto,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum MediaWeightAdjustment {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        Heavy,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum MisfeedDetectionMode {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        On,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum OcrLanguage {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Arabic,
        
        /// <remarks/>
        Catalan,
        
        /// <remarks/>
        ChineseSimplified,
        
        /// <remarks/>
        ChineseTraditional,
        
        /// <remarks/>
        Croatian,
        
        /// <remarks/>
        Czech,
        
        /// <remarks/>
        Danish,
        
        /// <remarks/>
        Dutch,
        
        /// <remarks/>
        English,
        
        /// <remarks/>
        Finnish,
        
        /// <remarks/>
        French,
        
        /// <remarks/>
        German,
        
        /// <remarks/>
        Greek,
        
        /// <remarks/>
        Hebrew,
        
        /// <remarks/>
        Hungarian,
        
        /// <remarks/>
        Indonesian,
        
        /// <remarks/>
        Italian,
        
        /// <remarks/>
        Japanese,
        
        /// <remarks/>
        Korean,
        
        /// <remarks/>
        Norwegian,
        
        /// <remarks/>
        Polish,
        
        /// <remarks/>
        Portuguese,
        
        /// <remarks/>
        Romanian,
        
        /// <remarks/>
        Russian,
        
        /// <remarks/>
        Slovak,
        
        /// <remarks/>
        Slovenian,
        
        /// <remarks/>
        Spanish,
        
        /// <remarks/>
        Swedish,
        
        /// <remarks/>
        Turkish,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum OutputQuality {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        High,
        
        /// <remarks/>
        Medium,
        
        /// <remarks/>
        Low,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum PdfCompressionMode {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        High,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum PlexMode {
        
        /// <remarks/>
        Simplex,
        
        /// <remarks/>
        Duplex,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum PreviewMode {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        On,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ProgressDialogMode {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        On,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum Resolution {
        
        /// <remarks/>
        Res75x75,
        
        /// <remarks/>
        Res100x100,
        
        /// <remarks/>
        Res150x150,
        
        /// <remarks/>
        Res200x200,
        
        /// <remarks/>
        Res240x240,
        
        /// <remarks/>
        Res300x300,
        
        /// <remarks/>
        Res400x400,
        
        /// <remarks/>
        Res500x500,
        
        /// <remarks/>
        Res600x600,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ResultCode {
        
        /// <remarks/>
        Pending,
        
        /// <remarks/>
        Succeeded,
        
        /// <remarks/>
        Canceled,
        
        /// <remarks/>
        Failed,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ScanJobEventCode {
        
        /// <remarks/>
        ScanningStarted,
        
        /// <remarks/>
        ScanningCompleted,
        
        /// <remarks/>
        ProcessingStarted,
        
        /// <remarks/>
        ProcessingRestarted,
        
        /// <remarks/>
        ProcessingCompleted,
        
        /// <remarks/>
        TransmittingStarted,
        
        /// <remarks/>
        TransmittingRetrying,
        
        /// <remarks/>
        TransmittingCompleted,
        
        /// <remarks/>
        CancelingStarted,
        
        /// <remarks/>
        CancelingCompleted,
        
        /// <remarks/>
        JobCanceled,
        
        /// <remarks/>
        JobFailed,
        
        /// <remarks/>
        JobSucceeded,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum SharpnessAdjustment {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Value0,
        
        /// <remarks/>
        Value1,
        
        /// <remarks/>
        Value2,
        
        /// <remarks/>
        Value3,
        
        /// <remarks/>
        Value4,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum TextPhotoOptimization {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Text,
        
        /// <remarks/>
        Mixed0,
        
        /// <remarks/>
        Mixed1,
        
        /// <remarks/>
        Mixed2,
        
        /// <remarks/>
        Mixed3,
        
        /// <remarks/>
        Mixed4,
        
        /// <remarks/>
        Graphic,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum TiffCompressionMode {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        G3,
        
        /// <remarks/>
        G4,
        
        /// <remarks/>
        JpegTiff6,
        
        /// <remarks/>
        JpegTTN2,
        
        /// <remarks/>
        LZW,
        
        /// <remarks/>
        High,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum TransmissionMode {
        
        /// <remarks/>
        Job,
        
        /// <remarks/>
        Image,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum ValidationCode {
        
        /// <remarks/>
        Valid,
        
        /// <remarks/>
        Ignored,
        
        /// <remarks/>
        UnsupportedValue,
        
        /// <remarks/>
        ConflictsWithBinding,
        
        /// <remarks/>
        ConflictsWithColorMode,
        
        /// <remarks/>
        ConflictsWithFileType,
        
        /// <remarks/>
        ConflictsWithTransmissionMode,
        
        /// <remarks/>
        ConflictsWithUri,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public enum XpsCompressionMode {
        
        /// <remarks/>
        NotApplicable,
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        High,
    }
    
    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14", ConfigurationName="OXPd.Service.Scan.IScanServiceCallback")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IScanServiceCallback {
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanServ" +
            "ice/ScanJobEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ScanJobEvent(OXPd.Service.Scan.ScanJobEventData scanJobEventData);
    }
}
