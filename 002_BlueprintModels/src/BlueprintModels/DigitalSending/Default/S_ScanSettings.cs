/*
 * Holds a scan job's image options in the form XmlSerializer reads and writes. Numeric options are
 * ints paired with Specified flags that the serializer consults. Enumerated options are kept as
 * typed enums in memory and written as text through converter-backed AsString properties. The
 * media size is a choice stored in Item as either a named size string or a custom
 * MediaSizeDimensions. Most elements use the dictionaries namespace, while the dropout color,
 * automatic-processing switches, edge erase, job scan limit and custom size use the
 * digital-sending namespace. Input binds only where both name and namespace match.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;
    using IXVEVO.Common.Types.DataDictionary;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    

    public class ScanSettings {
        
        /// <summary>
        /// Written only when BackgroundRemovalSpecified is true. For example, BackgroundRemoval = 3
        /// with the flag left false produces no element at all.
        /// </summary>
        private int backgroundRemovalField;
        
        /// <summary>
        /// The serializer sets this to true when it reads the element. Assigning BackgroundRemoval
        /// does not touch it, so code that builds settings must set both.
        /// </summary>
        private bool backgroundRemovalSpecified;
        
        /// <summary>
        /// No range is applied here; any int is stored and written once ContrastSpecified is true.
        /// </summary>
        private int contrastField;
        
        /// <summary>
        /// False on a freshly created object, so an unset Contrast of 0 is never emitted.
        /// </summary>
        private bool contrastSpecified;
        
        /// <summary>
        /// Follows the same value-plus-flag pairing. A value of 0 with ExposureSpecified true is
        /// written as an explicit 0.
        /// </summary>
        private int exposureField;
        
        /// <summary>
        /// Distinguishes an absent Exposure element from one whose value is 0.
        /// </summary>
        private bool exposureSpecified;
        
        /// <summary>
        /// Typed value used by code. It is excluded from XML and reaches the document only through
        /// OriginalContentOrientationAsString.
        /// </summary>
        private OrientationRequestedWKV originalContentOrientationField;
        
        /// <summary>
        /// Stored alongside the orientation value. Setting the enum does not change this flag, and
        /// setting the flag does not change the enum.
        /// </summary>
        private bool originalContentOrientationSpecified;
        
        /// <summary>
        /// Shared by OriginalPageBinding and OriginalPageBindingAsString, so a change through
        /// either property is seen by the other.
        /// </summary>
        private ImageEdgeBinding originalPageBindingField;
        
        /// <summary>
        /// A separate flag held next to the binding value. Nothing in this class sets it when the
        /// binding changes.
        /// </summary>
        private bool originalPageBindingSpecified;
        
        /// <summary>
        /// The serialized form of this mode is produced by ScanModeConverter through
        /// ScanModeAsString.
        /// </summary>
        private ScanMode scanModeField;
        
        private bool scanModeSpecified;
        
        /// <summary>
        /// Holds either a string, written as ScanMediaSize in the dictionaries namespace, or a
        /// MediaSizeDimensions, written as CustomScanMediaSize in the digital-sending namespace.
        /// The runtime type chooses the element when writing, and the element name chooses the type
        /// when reading. Null writes neither element, and any other type fails serialization.
        /// </summary>
        private object itemField;
        
        /// <summary>
        /// Reaches XML only as text produced by PlexConverter through ScanPlexModeAsString.
        /// </summary>
        private Plex scanPlexModeField;
        
        private bool scanPlexModeSpecified;
        
        /// <summary>
        /// Written only while SharpnessSpecified is true. No bounds are checked in this class.
        /// </summary>
        private int sharpnessField;
        
        private bool sharpnessSpecified;
        
        /// <summary>
        /// Like the other numeric options, this reads back as 0 with its flag false when the
        /// element is absent.
        /// </summary>
        private int textGraphicsPriorityField;
        
        private bool textGraphicsPrioritySpecified;
        
        /// <summary>
        /// Converted to and from element text by EnableDisableConverter through
        /// MisfeedDetectionAsString.
        /// </summary>
        private EnableDisable misfeedDetectionField;
        
        private bool misfeedDetectionSpecified;
        
        /// <summary>
        /// Its text element sits in the digital-sending namespace, unlike the other
        /// converter-backed options above it, which use the dictionaries namespace.
        /// </summary>
        private ScannerDropoutColor scannerDropoutColorField;
        
        private bool scannerDropoutColorSpecified;
        
        /// <summary>
        /// The six automatic-processing switches from AutoTone through AutoThreshold all use
        /// OnOffConverter for their text form and all bind in the digital-sending namespace.
        /// </summary>
        private OnOff autoToneField;
        
        private bool autoToneSpecified;
        
        private OnOff autoCropField;
        
        private bool autoCropSpecified;
        
        private OnOff autoOrientationField;
        
        private bool autoOrientationSpecified;
        
        private OnOff autoPageCropField;
        
        private bool autoPageCropSpecified;
        
        private OnOff autoStraightenField;
        
        private bool autoStraightenSpecified;
        
        private OnOff autoThresholdField;
        
        private bool autoThresholdSpecified;
        
        /// <summary>
        /// A reference with no Specified flag, so null omits the EdgeErase element and a non-null
        /// value is always written.
        /// </summary>
        private EdgeErase edgeEraseField;
        
        /// <summary>
        /// Paired with JobScanLimitSpecified. A limit of 0 with the flag false means no limit was
        /// stated, not a limit of zero.
        /// </summary>
        private int jobScanLimitField;
        
        private bool jobScanLimitSpecified;

        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public int BackgroundRemoval
        {
            get
            {
                return this.backgroundRemovalField;
            }
            set
            {
                this.backgroundRemovalField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool BackgroundRemovalSpecified
        {
            get
            {
                return this.backgroundRemovalSpecified;
            }
            set
            {
                this.backgroundRemovalSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public int Contrast
        {
            get
            {
                return this.contrastField;
            }
            set
            {
                this.contrastField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ContrastSpecified
        {
            get
            {
                return this.contrastSpecified;
            }
            set
            {
                this.contrastSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public int Exposure
        {
            get
            {
                return this.exposureField;
            }
            set
            {
                this.exposureField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ExposureSpecified
        {
            get
            {
                return this.exposureSpecified;
            }
            set
            {
                this.exposureSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public OrientationRequestedWKV OriginalContentOrientation
        {
            get
            {
                return this.originalContentOrientationField;
            }
            set
            {
                this.originalContentOrientationField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("OriginalContentOrientation", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string OriginalContentOrientationAsString
        {
            get
            {
                // Converts the current enum each time the serializer writes, so the element text
                // always matches OriginalContentOrientation.
                return OrientationRequestedWKVConverter.ToString(OriginalContentOrientation);
            }
            set
            {
                // Runs while deserializing and stores only the converted enum. The original text
                // is not kept for a later write.
                OriginalContentOrientation = OrientationRequestedWKVConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OriginalContentOrientationSpecified
        {
            get
            {
                return this.originalContentOrientationSpecified;
            }
            set
            {
                this.originalContentOrientationSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public ImageEdgeBinding OriginalPageBinding
        {
            get
            {
                return this.originalPageBindingField;
            }
            set
            {
                this.originalPageBindingField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("OriginalPageBinding", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string OriginalPageBindingAsString
        {
            get
            {
                // The output text for each binding value is decided by ImageEdgeBindingConverter,
                // not by this class.
                return ImageEdgeBindingConverter.ToString(OriginalPageBinding);
            }
            set
            {
                // Overwrites the shared binding field with the converted element text during
                // deserialization.
                OriginalPageBinding = ImageEdgeBindingConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OriginalPageBindingSpecified
        {
            get
            {
                return this.originalPageBindingSpecified;
            }
            set
            {
                this.originalPageBindingSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public ScanMode ScanMode
        {
            get
            {
                return this.scanModeField;
            }
            set
            {
                this.scanModeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("ScanMode", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ScanModeAsString
        {
            get
            {
                // Produces the ScanMode element text from the current enum on every write.
                return ScanModeConverter.ToString(ScanMode);
            }
            set
            {
                // Stores only the converted enum. A read-then-write round trip therefore emits the
                // converter's spelling of the mode.
                ScanMode = ScanModeConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ScanModeSpecified
        {
            get
            {
                return this.scanModeSpecified;
            }
            set
            {
                this.scanModeSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("CustomScanMediaSize", typeof(MediaSizeDimensions), Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        [XmlElement("ScanMediaSize", typeof(string), Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                // No type check happens on assignment. A value of another type is accepted here
                // and only fails later, when the object is serialized.
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public Plex ScanPlexMode
        {
            get
            {
                return this.scanPlexModeField;
            }
            set
            {
                this.scanPlexModeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("ScanPlexMode", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ScanPlexModeAsString
        {
            get
            {
                // Produces the ScanPlexMode element text from the current enum on each write.
                return PlexConverter.ToString(ScanPlexMode);
            }
            set
            {
                // Replaces ScanPlexMode with the converted text while reading.
                ScanPlexMode = PlexConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ScanPlexModeSpecified
        {
            get
            {
                return this.scanPlexModeSpecified;
            }
            set
            {
                this.scanPlexModeSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public int Sharpness
        {
            get
            {
                return this.sharpnessField;
            }
            set
            {
                this.sharpnessField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SharpnessSpecified
        {
            get
            {
                return this.sharpnessSpecified;
            }
            set
            {
                this.sharpnessSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public int TextGraphicsPriority
        {
            get
            {
                return this.textGraphicsPriorityField;
            }
            set
            {
                this.textGraphicsPriorityField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TextGraphicsPrioritySpecified
        {
            get
            {
                return this.textGraphicsPrioritySpecified;
            }
            set
            {
                this.textGraphicsPrioritySpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public EnableDisable MisfeedDetection
        {
            get
            {
                return this.misfeedDetectionField;
            }
            set
            {
                this.misfeedDetectionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("MisfeedDetection", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string MisfeedDetectionAsString
        {
            get
            {
                // Produces the MisfeedDetection element text from the enum on each write.
                return EnableDisableConverter.ToString(MisfeedDetection);
            }
            set
            {
                // Stores only the converted result of the element text.
                MisfeedDetection = EnableDisableConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool MisfeedDetectionSpecified
        {
            get
            {
                return this.misfeedDetectionSpecified;
            }
            set
            {
                this.misfeedDetectionSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public ScannerDropoutColor ScannerDropoutColor
        {
            get
            {
                return this.scannerDropoutColorField;
            }
            set
            {
                this.scannerDropoutColorField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("ScannerDropoutColor", Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string ScannerDropoutColorAsString
        {
            get
            {
                // The text written for each dropout color comes from ScannerDropoutColorConverter.
                return ScannerDropoutColorConverter.ToString(ScannerDropoutColor);
            }
            set
            {
                // Sets the typed dropout color from element text during deserialization.
                ScannerDropoutColor = ScannerDropoutColorConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ScannerDropoutColorSpecified
        {
            get
            {
                return this.scannerDropoutColorSpecified;
            }
            set
            {
                this.scannerDropoutColorSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public OnOff AutoTone
        {
            get
            {
                return this.autoToneField;
            }
            set
            {
                this.autoToneField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("AutoTone", Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string AutoToneAsString
        {
            get
            {
                // The same OnOffConverter call pattern repeats for the other five
                // automatic-processing switches below.
                return OnOffConverter.ToString(AutoTone);
            }
            set
            {
                // Assigns through the AutoTone property, so the shared field holds the converted
                // value.
                AutoTone = OnOffConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AutoToneSpecified
        {
            get
            {
                return this.autoToneSpecified;
            }
            set
            {
                this.autoToneSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public OnOff AutoCrop
        {
            get
            {
                return this.autoCropField;
            }
            set
            {
                this.autoCropField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("AutoCrop", Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string AutoCropAsString
        {
            get
            {
                return OnOffConverter.ToString(AutoCrop);
            }
            set
            {
                // Only the converted value is kept; the incoming text is not stored.
                AutoCrop = OnOffConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AutoCropSpecified
        {
            get
            {
                return this.autoCropSpecified;
            }
            set
            {
                this.autoCropSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public OnOff AutoOrientation
        {
            get
            {
                return this.autoOrientationField;
            }
            set
            {
                this.autoOrientationField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("AutoOrientation", Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string AutoOrientationAsString
        {
            get
            {
                return OnOffConverter.ToString(AutoOrientation);
            }
            set
            {
                // Stores the converted orientation switch in the same field that AutoOrientation
                // exposes.
                AutoOrientation = OnOffConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AutoOrientationSpecified
        {
            get
            {
                return this.autoOrientationSpecified;
            }
            set
            {
                this.autoOrientationSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public OnOff AutoPageCrop
        {
            get
            {
                return this.autoPageCropField;
            }
            set
            {
                this.autoPageCropField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("AutoPageCrop", Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string AutoPageCropAsString
        {
            get
            {
                return OnOffConverter.ToString(AutoPageCrop);
            }
            set
            {
                // Converts the AutoPageCrop element text and stores the result in AutoPageCrop.
                AutoPageCrop = OnOffConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AutoPageCropSpecified
        {
            get
            {
                return this.autoPageCropSpecified;
            }
            set
            {
                this.autoPageCropSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public OnOff AutoStraighten
        {
            get
            {
                return this.autoStraightenField;
            }
            set
            {
                this.autoStraightenField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("AutoStraighten", Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string AutoStraightenAsString
        {
            get
            {
                return OnOffConverter.ToString(AutoStraighten);
            }
            set
            {
                // Converts the AutoStraighten element text and stores the result in
                // AutoStraighten.
                AutoStraighten = OnOffConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AutoStraightenSpecified
        {
            get
            {
                return this.autoStraightenSpecified;
            }
            set
            {
                this.autoStraightenSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public OnOff AutoThreshold
        {
            get
            {
                return this.autoThresholdField;
            }
            set
            {
                this.autoThresholdField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("AutoThreshold", Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string AutoThresholdAsString
        {
            get
            {
                return OnOffConverter.ToString(AutoThreshold);
            }
            set
            {
                // The last of the six OnOffConverter-backed setters; it stores the converted value
                // in AutoThreshold.
                AutoThreshold = OnOffConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AutoThresholdSpecified
        {
            get
            {
                return this.autoThresholdSpecified;
            }
            set
            {
                this.autoThresholdSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public EdgeErase EdgeErase
        {
            get
            {
                return this.edgeEraseField;
            }
            set
            {
                // The EdgeErase object is stored by reference, so it is written exactly as it
                // stands at serialization time.
                this.edgeEraseField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int JobScanLimit
        {
            get
            {
                return this.jobScanLimitField;
            }
            set
            {
                // Assigning a limit here does not set JobScanLimitSpecified. The flag must also be
                // set for the limit to appear in the output.
                this.jobScanLimitField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool JobScanLimitSpecified
        {
            get
            {
                return this.jobScanLimitSpecified;
            }
            set
            {
                this.jobScanLimitSpecified = value;
            }
        }
    }
}
