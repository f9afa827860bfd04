namespace OXPd.Service.Scan
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.ComponentModel;
    using OXPd.Common;
    

    [XmlType(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public class BasicOptions
    {
        private BackgroundCleanup backgroundCleanupField;
        
        private BlankImageRemovalMode blankImageRemovalModeField;
        
        private ColorDropoutMode colorDropoutModeField;
        
        private ColorMode colorModeField;
        
        private ContrastAdjustment contrastAdjustmentField;
        
        private CropMode cropModeField;
        
        private float customLengthField;
        
        private float customWidthField;
        
        private DarknessAdjustment darknessAdjustmentField;
        
        private DuplexFormat duplexFormatField;
        
        private FileType fileTypeField;
        
        private JobAssemblyMode jobAssemblyModeField;
        
        private MediaOrientation mediaOrientationField;
        
        private MediaSize mediaSizeField;
        
        private MediaSource mediaSourceField;
        
        private MediaWeightAdjustment mediaWeightAdjustmentField;
        
        private MisfeedDetectionMode misfeedDetectionModeField;
        
        private OutputQuality outputQualityField;
        
        private PlexMode plexModeField;
        
        private PreviewMode previewModeField;
        
        private ProgressDialogMode progressDialogModeField;
        
        private Resolution resolutionField;
        
        private SharpnessAdjustment sharpnessAdjustmentField;
        
        private TextPhotoOptimization textPhotoOptimizationField;
        
        [XmlElement(Order=0)]
        public BackgroundCleanup backgroundCleanup
        {
            get
            {
                return this.backgroundCleanupField;
            }
            set
            {
                this.backgroundCleanupField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public BlankImageRemovalMode blankImageRemovalMode
        {
            get
            {
                return this.blankImageRemovalModeField;
            }
            set
            {
                this.blankImageRemovalModeField = value;
            }
        }
        
        [XmlElement(Order=2)]
        public ColorDropoutMode colorDropoutMode
        {
            get
            {
                return this.colorDropoutModeField;
            }
            set
            {
                this.colorDropoutModeField = value;
            }
        }
        
        [XmlElement(Order=3)]
        public ColorMode colorMode
        {
            get
            {
                return this.colorModeField;
            }
            set
            {
                this.colorModeField = value;
            }
        }
        
        [XmlElement(Order=4)]
        public ContrastAdjustment contrastAdjustment
        {
            get
            {
                return this.contrastAdjustmentField;
            }
            set
            {
                this.contrastAdjustmentField = value;
            }
        }
        
        [XmlElement(Order=5)]
        public CropMode cropMode
        {
            get
            {
                return this.cropModeField;
            }
            set
            {
                this.cropModeField = value;
            }
        }
        
        [XmlElement(Order=6)]
        public float customLength
        {
            get
            {
                return this.customLengthField;
            }
            set
            {
                this.customLengthField = value;
            }
        }
        
        [XmlElement(Order=7)]
        public float customWidth
        {
            get
            {
                return this.customWidthField;
            }
            set
            {
                this.customWidthField = value;
            }
        }
        
        [XmlElement(Order=8)]
        public DarknessAdjustment darknessAdjustment
        {
            get
            {
                return this.darknessAdjustmentField;
            }
            set
            {
                this.darknessAdjustmentField = value;
            }
        }
        
        [XmlElement(Order=9)]
        public DuplexFormat duplexFormat
        {
            get
            {
                return this.duplexFormatField;
            }
            set
            {
                this.duplexFormatField = value;
            }
        }
        
        [XmlElement(Order=10)]
        public FileType fileType
        {
            get
            {
                return this.fileTypeField;
            }
            set
            {
                this.fileTypeField = value;
            }
        }
        
        [XmlElement(Order=11)]
        public JobAssemblyMode jobAssemblyMode
        {
            get
            {
                return this.jobAssemblyModeField;
            }
            set
            {
                this.jobAssemblyModeField = value;
            }
        }
        
        [XmlElement(Order=12)]
        public MediaOrientation mediaOrientation
        {
            get
            {
                return this.mediaOrientationField;
            }
            set
            {
                this.mediaOrientationField = value;
            }
        }
        
        [XmlElement(Order=13)]
        public MediaSize mediaSize
        {
            get
            {
                return this.mediaSizeField;
            }
            set
            {
                this.mediaSizeField = value;
            }
        }
        
        [XmlElement(Order=14)]
        public MediaSource mediaSource
        {
            get
            {
                return this.mediaSourceField;
            }
            set
            {
                this.mediaSourceField = value;
            }
        }
        
        [XmlElement(Order=15)]
        public MediaWeightAdjustment mediaWeightAdjustment
        {
            get
            {
                return this.mediaWeightAdjustmentField;
            }
            set
            {
                this.mediaWeightAdjustmentField = value;
            }
        }
        
        [XmlElement(Order=16)]
        public MisfeedDetectionMode misfeedDetectionMode
        {
            get
            {
                return this.misfeedDetectionModeField;
            }
            set
            {
                this.misfeedDetectionModeField = value;
            }
        }
        
        [XmlElement(Order=17)]
        public OutputQuality outputQuality
        {
            get
            {
                return this.outputQualityField;
            }
            set
            {
                this.outputQualityField = value;
            }
        }
        
        [XmlElement(Order=18)]
        public PlexMode plexMode
        {
            get
            {
                return this.plexModeField;
            }
            set
            {
                this.plexModeField = value;
            }
        }
        
        [XmlElement(Order=19)]
        public PreviewMode previewMode
        {
            get
            {
                return this.previewModeField;
            }
            set
            {
                this.previewModeField = value;
            }
        }
        
        [XmlElement(Order=20)]
        public ProgressDialogMode progressDialogMode
        {
            get
            {
                return this.progressDialogModeField;
            }
            set
            {
                this.progressDialogModeField = value;
            }
        }
        
        [XmlElement(Order=21)]
        public Resolution resolution
        {
            get
            {
                return this.resolutionField;
            }
            set
            {
                this.resolutionField = value;
            }
        }
        
        [XmlElement(Order=22)]
        public SharpnessAdjustment sharpnessAdjustment
        {
            get
            {
                return this.sharpnessAdjustmentField;
            }
            set
            {
                this.sharpnessAdjustmentField = value;
            }
        }
        
        [XmlElement(Order=23)]
        public TextPhotoOptimization textPhotoOptimization
        {
            get
            {
                return this.textPhotoOptimizationField;
            }
            set
            {
                this.textPhotoOptimizationField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(backgroundCleanup, "backgroundCleanup");
            sb.Add(blankImageRemovalMode, "blankImageRemovalMode");
            sb.Add(colorDropoutMode, "colorDropoutMode");
            sb.Add(colorMode, "colorMode");
            sb.Add(contrastAdjustment, "contrastAdjustment");
            sb.Add(cropMode, "cropMode");
            sb.Add(customLength, "customLength");
            sb.Add(customWidth, "customWidth");
            sb.Add(darknessAdjustment, "darknessAdjustment");
            sb.Add(duplexFormat, "duplexFormat");
            sb.Add(fileType, "fileType");
            sb.Add(jobAssemblyMode, "jobAssemblyMode");
            sb.Add(mediaOrientation, "mediaOrientation");
            sb.Add(mediaSize, "mediaSize");
            sb.Add(mediaSource, "mediaSource");
            sb.Add(mediaWeightAdjustment, "mediaWeightAdjustment");
            sb.Add(misfeedDetectionMode, "misfeedDetectionMode");
            sb.Add(outputQuality, "outputQuality");
            sb.Add(plexMode, "plexMode");
            sb.Add(previewMode, "previewMode");
            sb.Add(progressDialogMode, "progressDialogMode");
            sb.Add(resolution, "resolution");
            sb.Add(sharpnessAdjustment, "sharpnessAdjustment");
            sb.Add(textPhotoOptimization, "textPhotoOptimization");
            return sb.ToString();
        }
    }


    [XmlType(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public class FileOptions
    {
        private string pdfEncryptionPasswordField;
        
        private OcrLanguage ocrLanguageField;
        
        private PdfCompressionMode pdfCompressionModeField;
        
        private TiffCompressionMode tiffCompressionModeField;
        
        private XpsCompressionMode xpsCompressionModeField;
        
        [XmlElement(Order=0)]
        public string pdfEncryptionPassword
        {
            get
            {
                return this.pdfEncryptionPasswordField;
            }
            set
            {
                this.pdfEncryptionPasswordField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public OcrLanguage ocrLanguage
        {
            get
            {
                return this.ocrLanguageField;
            }
            set
            {
                this.ocrLanguageField = value;
            }
        }
        
        [XmlElement(Order=2)]
        public PdfCompressionMode pdfCompressionMode
        {
            get
            {
                return this.pdfCompressionModeField;
            }
            set
            {
                this.pdfCompressionModeField = value;
            }
        }
        
        [XmlElement(Order=3)]
        public TiffCompressionMode tiffCompressionMode
        {
            get
            {
                return this.tiffCompressionModeField;
            }
            set
            {
                this.tiffCompressionModeField = value;
            }
        }
        
        [XmlElement(Order=4)]
        public XpsCompressionMode xpsCompressionMode
        {
            get
            {
                return this.xpsCompressionModeField;
            }
            set
            {
                this.xpsCompressionModeField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(ocrLanguage, "ocrLanguage");
            sb.Add(pdfCompressionMode, "pdfCompressionMode");
            sb.Add(pdfEncryptionPassword == null ? null : "********", "pdfEncryptionPassword");
            sb.Add(tiffCompressionMode, "tiffCompressionMode");
            sb.Add(xpsCompressionMode, "xpsCompressionMode");
            return sb.ToString();
        }
    }


    [XmlType(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public class ScanJobEventCodeWithTimestamp
    {
        private ScanJobEventCode eventCodeField;
        
        private System.DateTime timestampField;
        
        [XmlElement(Order=0)]
        public ScanJobEventCode eventCode
        {
            get
            {
                return this.eventCodeField;
            }
            set
            {
                this.eventCodeField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public System.DateTime timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(eventCode, "eventCode");
            sb.Add(timestamp, "timestamp");
            return sb.ToString();
        }
    }

    [XmlType(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public class ScanJobEventData
    {
        private ScanJobEventCodeWithTimestamp[] eventCodesWithTimestampsField;
        
        private string jobIdField;
        
        private uint ordinalField;
        
        private System.DateTime timestampField;
        
        private string serverContextIdField;
        
        private ScanJobStatus statusField;
        
        [XmlArray(Order=0)]
        [XmlArrayItem(IsNullable=false)]
        public ScanJobEventCodeWithTimestamp[] eventCodesWithTimestamps
        {
            get
            {
                return this.eventCodesWithTimestampsField;
            }
            set
            {
                this.eventCodesWithTimestampsField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public string jobId
        {
            get
            {
                return this.jobIdField;
            }
            set
            {
                this.jobIdField = value;
            }
        }

        [XmlElement(Order = 2)]
        public uint ordinal
        {
            get
            {
                return this.ordinalField;
            }
            set
            {
                this.ordinalField = value;
            }
        }
        
        [XmlElement(Order=3)]
        public System.DateTime timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }
        
        [XmlElement(Order=4)]
        public string serverContextId
        {
            get
            {
                return this.serverContextIdField;
            }
            set
            {
                this.serverContextIdField = value;
            }
        }
        
        [XmlElement(Order=5)]
        public ScanJobStatus status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(jobId, "jobId");
            sb.Add(ordinal, "ordinal");
            sb.AddList<ScanJobEventCodeWithTimestamp>(eventCodesWithTimestamps, "eventCodesWithTimestamps");
            sb.Add(serverContextId, "serverContextId");
            sb.Add(status, "status");
            sb.Add(timestamp, "timestamp");
            return sb.ToString();
        }
    }


    [XmlType(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public class ScanJobStatus
    {
        private ResultCode resultCodeField;
        
        private string resultReasonField;
        
        private bool isCancelableField;
        
        private ActivityState scanningStateField;
        
        private ActivityState processingStateField;
        
        private ActivityState transmittingStateField;
        
        private ActivityState cancelingStateField;
        
        private ushort totalImagesScannedField;
        
        private ushort totalImagesProcessedField;
        
        private ushort totalImagesTransmittedField;
        
        private ushort processRestartCountField;
        
        private ushort transmissionConsecutiveRetryCountField;
        
        private ushort transmissionRetryCountField;
        
        [XmlElement(Order=0)]
        public ResultCode resultCode
        {
            get
            {
                return this.resultCodeField;
            }
            set
            {
                this.resultCodeField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public string resultReason
        {
            get
            {
                return this.resultReasonField;
            }
            set
            {
                this.resultReasonField = value;
            }
        }
        
        [XmlElement(Order=2)]
        public bool isCancelable
        {
            get
            {
                return this.isCancelableField;
            }
            set
            {
                this.isCancelableField = value;
            }
        }
        
        [XmlElement(Order=3)]
        public ActivityState scanningState
        {
            get
            {
                return this.scanningStateField;
            }
            set
            {
                this.scanningStateField = value;
            }
        }
        
        [XmlElement(Order=4)]
        public ActivityState processingState
        {
            get
            {
                return this.processingStateField;
            }
            set
            {
                this.processingStateField = value;
            }
        }
        
        [XmlElement(Order=5)]
        public ActivityState transmittingState
        {
            get
            {
                return this.transmittingStateField;
            }
            set
            {
                this.transmittingStateField = value;
            }
        }
        
        [XmlElement(Order=6)]
        public ActivityState cancelingState
        {
            get
            {
                return this.cancelingStateField;
            }
            set
            {
                this.cancelingStateField = value;
            }
        }
        
        [XmlElement(Order=7)]
        public ushort totalImagesScanned
        {
            get
            {
                return this.totalImagesScannedField;
            }
            set
            {
                this.totalImagesScannedField = value;
            }
        }
        
        [XmlElement(Order=8)]
        public ushort totalImagesProcessed
        {
            get
            {
                return this.totalImagesProcessedField;
            }
            set
            {
                this.totalImagesProcessedField = value;
            }
        }
        
        [XmlElement(Order=9)]
        public ushort totalImagesTransmitted
        {
            get
            {
                return this.totalImagesTransmittedField;
            }
            set
            {
                this.totalImagesTransmittedField = value;
            }
        }
        
        [XmlElement(Order=10)]
        public ushort processRestartCount
        {
            get
            {
                return this.processRestartCountField;
            }
            set
            {
                this.processRestartCountField = value;
            }
        }
        
        [XmlElement(Order=11)]
        public ushort transmissionConsecutiveRetryCount
        {
            get
            {
                return this.transmissionConsecutiveRetryCountField;
            }
            set
            {
                this.transmissionConsecutiveRetryCountField = value;
            }
        }
        
        [XmlElement(Order=12)]
        public ushort transmissionRetryCount
        {
            get
            {
                return this.transmissionRetryCountField;
            }
            set
            {
                this.transmissionRetryCountField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(resultCode, "resultCode");
            sb.Add(resultReason, "resultReason");
            sb.Add(scanningState, "scanningState");
            sb.Add(processingState, "processingState");
            sb.Add(transmittingState, "transmittingState");
            sb.Add(cancelingState, "cancelingState");
            sb.Add(isCancelable, "isCancelable");
            sb.Add(totalImagesScanned, "totalImagesScanned");
            sb.Add(totalImagesProcessed, "totalImagesProcessed");
            sb.Add(processRestartCount, "processRestartCount");
            sb.Add(totalImagesTransmitted, "totalImagesTransmitted");
            sb.Add(transmissionRetryCount, "transmissionRetryCount");
            sb.Add(transmissionConsecutiveRetryCount, "transmissionConsecutiveRetryCount");
            return sb.ToString();
        }
    }



    [XmlType(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public class DestinationTypesByTransmissionMode
    {
        private TransmissionMode transmissionModeField;
        
        private DestinationType[] destinationTypesField;
        
        [XmlElement(Order=0)]
        public TransmissionMode transmissionMode
        {
            get
            {
                return this.transmissionModeField;
            }
            set
            {
                this.transmissionModeField = value;
            }
        }
        
        [XmlArray(Order=1)]
        [XmlArrayItem("destinationType", IsNullable=false)]
        public DestinationType[] destinationTypes
        {
            get
            {
                return this.destinationTypesField;
            }
            set
            {
                this.destinationTypesField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder();
            sb.Add(transmissionMode, "transmissionMode", false);
            sb.AddList<DestinationType>(destinationTypes, "destinationTypes");
            return sb.ToString();
        }
    }


    [XmlType(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public class TransmissionModeProfile
    {
        private DestinationTypesByTransmissionMode[] destinationTypesByTransmissionModesField;
        
        [XmlArray(Order=0)]
        [XmlArrayItem("destinationTypesByTransmissionMode", IsNullable=false)]
        public DestinationTypesByTransmissionMode[] destinationTypesByTransmissionModes
        {
            get
            {
                return this.destinationTypesByTransmissionModesField;
            }
            set
            {
                this.destinationTypesByTransmissionModesField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder();
            sb.AddList<DestinationTypesByTransmissionMode>(destinationTypesByTransmissionModes, "destinationTypesByTransmissionModes", false);
            return sb.ToString();
        }
    }


    [XmlType(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public class ScannerStatus
    {
        private bool isBusyField;
        
        private bool isOnlineField;
        
        private OXPd.Common.ThreeStateBoolean isPaperInAdfField;
        
        private OXPd.Common.ThreeStateBoolean isPaperInFlatbedField;
        
        private OXPd.Common.ThreeStateBoolean isAdfOutputBinFullField;
        
        [XmlElement(Order=0)]
        public bool isBusy
        {
            get
            {
                return this.isBusyField;
            }
            set
            {
                this.isBusyField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public bool isOnline
        {
            get
            {
                return this.isOnlineField;
            }
            set
            {
                this.isOnlineField = value;
            }
        }
        
        [XmlElement(Order=2)]
        public OXPd.Common.ThreeStateBoolean isPaperInAdf
        {
            get
            {
                return this.isPaperInAdfField;
            }
            set
            {
                this.isPaperInAdfField = value;
            }
        }
        
        [XmlElement(Order=3)]
        public OXPd.Common.ThreeStateBoolean isPaperInFlatbed
        {
            get
            {
                return this.isPaperInFlatbedField;
            }
            set
            {
                this.isPaperInFlatbedField = value;
            }
        }
        
        [XmlElement(Order=4)]
        public OXPd.Common.ThreeStateBoolean isAdfOutputBinFull
        {
            get
            {
                return this.isAdfOutputBinFullField;
            }
            set
            {
                this.isAdfOutputBinFullField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(isBusy, "isBusy");
            sb.Add(isOnline, "isOnline");
            sb.Add(isPaperInAdf, "isPaperInAdf");
            sb.Add(isPaperInFlatbed, "isPaperInFlatbed");
            sb.Add(isAdfOutputBinFull, "isAdfOutputBinFull");
            return sb.ToString();
        }
    }


    [XmlType(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public class FileOptionsProfile
    {
        private bool isPdfEncryptionPasswordSupportedField;
        
        private OcrLanguage[] ocrLanguagesField;
        
        private PdfCompressionMode[] pdfCompressionModesField;
        
        private TiffCompressionMode[] tiffCompressionModesField;
        
        private XpsCompressionMode[] xpsCompressionModesField;
        
        [XmlElement(Order=0)]
        public bool isPdfEncryptionPasswordSupported
        {
            get
            {
                return this.isPdfEncryptionPasswordSupportedField;
            }
            set
            {
                this.isPdfEncryptionPasswordSupportedField = value;
            }
        }
        
        [XmlArray(Order=1)]
        public OcrLanguage[] ocrLanguages
        {
            get
            {
                return this.ocrLanguagesField;
            }
            set
            {
                this.ocrLanguagesField = value;
            }
        }
        
        [XmlArray(Order=2)]
        public PdfCompressionMode[] pdfCompressionModes
        {
            get
            {
                return this.pdfCompressionModesField;
            }
            set
            {
                this.pdfCompressionModesField = value;
            }
        }
        
        [XmlArray(Order=3)]
        public TiffCompressionMode[] tiffCompressionModes
        {
            get
            {
                return this.tiffCompressionModesField;
            }
            set
            {
                this.tiffCompressionModesField = value;
            }
        }
        
        [XmlArray(Order=4)]
        public XpsCompressionMode[] xpsCompressionModes
        {
            get
            {
                return this.xpsCompressionModesField;
            }
            set
            {
                this.xpsCompressionModesField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder();
            sb.Add(isPdfEncryptionPasswordSupported, "isPdfEncryptionPasswordSupported", false);
            sb.AddList<OcrLanguage>(ocrLanguages, "ocrLanguages");
            sb.AddList<PdfCompressionMode>(pdfCompressionModes, "pdfCompressionModes");
            sb.AddList<TiffCompressionMode>(tiffCompressionModes, "tiffCompressionModes");
            sb.AddList<XpsCompressionMode>(xpsCompressionModes, "xpsCompressionModes");
            return sb.ToString();
        }
    }


  }
