/*
 * Holds the attachment options of a configuration as an object that XmlSerializer reads and
 * writes. Most options live in a typed property marked XmlIgnore. A companion string property
 * ending in AsString carries the XML element and converts through a matching converter class on
 * every read and write. Plain strings, bools and the FileNameSupportedMacros object are serialized
 * directly. Most elements sit in the dictionaries namespace. The blank-page, file-name format,
 * collision format and counter elements use the class's own digital-sending namespace. Clone
 * returns a shallow copy.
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
    public class AttachmentSettings : IXVEVO.Mfp.Pja.Types.IAttachmentSettings {
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public DSAttachmentSize DSAttachmentSize
        {
            // Code works with this typed value. XmlIgnore keeps it out of the XML, so the element
            // named DSAttachmentSize is produced and consumed only through
            // DSAttachmentSizeAsString below. Until it is set, it holds its type's default value.
            get ;
            set;
        }

        private DSAttachmentSize dSAttachmentSizeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DSAttachmentSize", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DSAttachmentSizeAsString
        {
            // XmlSerializer calls this getter while serializing, so the element text is whatever
            // the converter produces for the current typed value. If that is null, the element is
            // left out, because the element is not declared nullable.
            get { return DSAttachmentSizeConverter.ToString(DSAttachmentSize); }
            // XmlSerializer passes the element's text here while deserializing, and the converter
            // turns it into the typed value. Changing the element name in the attribute would stop
            // existing documents from filling DSAttachmentSize.
            set { DSAttachmentSize = DSAttachmentSizeConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DSAttachmentSizeSpecified
        {
            get ;
            set;
        }

        private bool dSAttachmentSizeSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public DSColorPreference DSColorPreference
        {
            get ;
            set;
        }

        private DSColorPreference dSColorPreferenceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DSColorPreference", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DSColorPreferenceAsString
        {
            // Same pattern as DSAttachmentSizeAsString. The string is computed from
            // DSColorPreference on each access, so no separate text copy is stored and the two
            // cannot drift apart.
            get { return DSColorPreferenceConverter.ToString(DSColorPreference); }
            set { DSColorPreference = DSColorPreferenceConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DSColorPreferenceSpecified
        {
            get ;
            set;
        }

        private bool dSColorPreferenceSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public DSFileType DSFileType
        {
            get ;
            set;
        }

        private DSFileType dSFileTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DSFileType", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DSFileTypeAsString
        {
            get { return DSFileTypeConverter.ToString(DSFileType); }
            set { DSFileType = DSFileTypeConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DSFileTypeSpecified
        {
            get ;
            set;
        }

        private bool dSFileTypeSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public DSImageResolution DSImageResolution
        {
            get ;
            set;
        }

        private DSImageResolution dSImageResolutionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DSImageResolution", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DSImageResolutionAsString
        {
            // DSImageResolution also travels as converter text. Code should set the typed
            // property, because this string is only its XML view.
            get { return DSImageResolutionConverter.ToString(DSImageResolution); }
            set { DSImageResolution = DSImageResolutionConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DSImageResolutionSpecified
        {
            get ;
            set;
        }

        private bool dSImageResolutionSpecifiedField;

        private string fileNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string FileName
        {
            // Serialized directly as text. A null value writes no element, while an empty string
            // writes an empty element, so after a round trip null stays null and empty stays
            // empty.
            get ;
            set;
        }

        private string fileTextLanguageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string FileTextLanguage
        {
            // Stored and written exactly as given; nothing here converts or checks the text.
            get ;
            set;
        }

        private EnableDisable encryptAttachmentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EnableDisable EncryptAttachment
        {
            // EncryptAttachment, CompressAttachment, BlankPageSuppression, SeparateOnBlankPage and
            // FileNameCounterEnabled share the EnableDisable type and all go through
            // EnableDisableConverter. Any change to that converter alters the XML text of all
            // five.
            get ;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EncryptAttachment", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string EncryptAttachmentAsString
        {
            get { return EnableDisableConverter.ToString(EncryptAttachment); }
            set { EncryptAttachment = EnableDisableConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EncryptAttachmentSpecified
        {
            get ;
            set;
        }

        private bool encryptAttachmentSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EnableDisable CompressAttachment
        {
            get ;
            set;
        }

        private EnableDisable compressAttachmentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CompressAttachment", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string CompressAttachmentAsString
        {
            get { return EnableDisableConverter.ToString(CompressAttachment); }
            set { CompressAttachment = EnableDisableConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompressAttachmentSpecified
        {
            get ;
            set;
        }

        private bool compressAttachmentSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EnableDisable BlankPageSuppression
        {
            get ;
            set;
        }

        private EnableDisable blankPageSuppressionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BlankPageSuppression", Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string BlankPageSuppressionAsString
        {
            // Unlike EncryptAttachment and CompressAttachment, this element is qualified with the
            // class's own digital-sending namespace rather than the dictionaries one. On read, an
            // element in the other namespace is not matched, and the property keeps its default.
            get { return EnableDisableConverter.ToString(BlankPageSuppression); }
            set { BlankPageSuppression = EnableDisableConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlankPageSuppressionSpecified
        {
            get ;
            set;
        }

        private bool blankPageSuppressionSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EnableDisable SeparateOnBlankPage
        {
            get ;
            set;
        }

        private EnableDisable separateOnBlankPageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeparateOnBlankPage", Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string SeparateOnBlankPageAsString
        {
            get { return EnableDisableConverter.ToString(SeparateOnBlankPage); }
            set { SeparateOnBlankPage = EnableDisableConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeparateOnBlankPageSpecified
        {
            get ;
            set;
        }

        private bool separateOnBlankPageSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string FileNameFormatSpecifier
        {
            // Kept as raw text. Nothing in this class parses or checks the format it holds.
            get ;
            set;
        }

        private string fileNameFormatSpecifierField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string FileNameCollisionFormatSpecifier
        {
            get ;
            set;
        }

        private string fileNameCollisionFormatSpecifierField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TiffCompression ColorGrayscaleTiffCompression
        {
            // ColorGrayscaleTiffCompression and MonochromeTiffCompression are independent values
            // that share TiffCompressionConverter, so a change to that converter affects both
            // elements.
            get ;
            set;
        }

        private TiffCompression colorGrayscaleTiffCompressionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ColorGrayscaleTiffCompression", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ColorGrayscaleTiffCompressionAsString
        {
            get { return TiffCompressionConverter.ToString(ColorGrayscaleTiffCompression); }
            set { ColorGrayscaleTiffCompression = TiffCompressionConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColorGrayscaleTiffCompressionSpecified
        {
            get ;
            set;
        }

        private bool colorGrayscaleTiffCompressionSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TiffCompression MonochromeTiffCompression
        {
            get ;
            set;
        }

        private TiffCompression monochromeTiffCompressionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MonochromeTiffCompression", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string MonochromeTiffCompressionAsString
        {
            get { return TiffCompressionConverter.ToString(MonochromeTiffCompression); }
            set { MonochromeTiffCompression = TiffCompressionConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MonochromeTiffCompressionSpecified
        {
            get ;
            set;
        }

        private bool monochromeTiffCompressionSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public bool FileNameIsEditable
        {
            // XmlSerializer pairs this bool with FileNameIsEditableSpecified by name. The element
            // is written only while that flag is true, and reading a document that contains the
            // element sets the flag to true. For example, setting FileNameIsEditable = true alone
            // writes nothing, because the flag still defaults to false.
            get ;
            set;
        }

        private bool fileNameIsEditableField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FileNameIsEditableSpecified
        {
            get ;
            set;
        }

        private bool fileNameIsEditableSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string FileNamePrefix
        {
            get ;
            set;
        }

        private string fileNamePrefixField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string FileNameSuffix
        {
            get ;
            set;
        }

        private string fileNameSuffixField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public FileNameSupportedMacros FileNameSupportedMacros
        {
            // Serialized as a nested element of its own type, and a null value writes no element.
            // Clone copies only the reference, so a clone and its original share this object.
            get ;
            set;
        }

        private FileNameSupportedMacros fileNameSupportedMacrosField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EnableDisable FileNameCounterEnabled
        {
            get ;
            set;
        }

        private EnableDisable fileNameCounterEnabledField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FileNameCounterEnabled", Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string FileNameCounterEnabledAsString
        {
            get { return EnableDisableConverter.ToString(FileNameCounterEnabled); }
            set { FileNameCounterEnabled = EnableDisableConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FileNameCounterEnabledSpecified
        {
            get ;
            set;
        }

        private bool fileNameCounterEnabledSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string FileNameCounterResetValue
        {
            // Carried as a string rather than a number, so XmlSerializer applies no numeric
            // parsing and accepts any text in the element as it is.
            get ;
            set;
        }

        private string fileNameCounterResetValueField;

        /// <summary>
        /// A copy of these settings (the binding's loaded values).
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies each field as is. Bools and strings behave independently in
            // the copy, while FileNameSupportedMacros and any other object reference point at the
            // same instance as the original. The result is typed object and must be cast back to
            // AttachmentSettings.
            return MemberwiseClone();
        }
    }
}
