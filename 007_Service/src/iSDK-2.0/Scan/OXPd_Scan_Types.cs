namespace OXPd.Service.Scan
{
	class NamespaceDoc { } // for Documentation
}
namespace OXPd.Service.Scan
{
	using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	public class BasicOptionsProfile
	{
		
		private BackgroundCleanup[] backgroundCleanupsField;
		
		private BlankImageRemovalMode[] blankImageRemovalModesField;
		
		private ColorDropoutMode[] colorDropoutModesField;
		
		private ContrastAdjustment[] contrastAdjustmentsField;
		
		private CropMode[] cropModesField;
		
		private float customMaxLengthField;
		
		private float customMinLengthField;
		
		private float customMaxWidthField;
		
		private float customMinWidthField;
		
		private DarknessAdjustment[] darknessAdjustmentsField;
		
		private DuplexFormat[] duplexFormatsField;
		
		private FileTypesByColorMode[] fileTypesByColorModesField;
		
		private JobAssemblyMode[] jobAssemblyModesField;
		
		private MediaOrientation[] mediaOrientationsField;
		
		private MediaSize[] mediaSizesField;
		
		private MediaSource[] mediaSourcesField;
		
		private MediaWeightAdjustment[] mediaWeightAdjustmentsField;
		
		private MisfeedDetectionMode[] misfeedDetectionModesField;
		
		private OutputQuality[] outputQualitiesField;
		
		private PlexMode[] plexModesField;
		
		private PreviewMode[] previewModesField;
		
		private ProgressDialogMode[] progressDialogModesField;
		
		private Resolution[] resolutionsField;
		
		private SharpnessAdjustment[] sharpnessAdjustmentsField;
		
		private TextPhotoOptimization[] textPhotoOptimizationsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
		public BackgroundCleanup[] backgroundCleanups
		{
			get
			{
				return this.backgroundCleanupsField;
			}
			set
			{
				this.backgroundCleanupsField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
		public BlankImageRemovalMode[] blankImageRemovalModes
		{
			get
			{
				return this.blankImageRemovalModesField;
			}
			set
			{
				this.blankImageRemovalModesField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
		public ColorDropoutMode[] colorDropoutModes
		{
			get
			{
				return this.colorDropoutModesField;
			}
			set
			{
				this.colorDropoutModesField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
		public ContrastAdjustment[] contrastAdjustments
		{
			get
			{
				return this.contrastAdjustmentsField;
			}
			set
			{
				this.contrastAdjustmentsField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
		public CropMode[] cropModes
		{
			get
			{
				return this.cropModesField;
			}
			set
			{
				this.cropModesField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public float customMaxLength
		{
			get
			{
				return this.customMaxLengthField;
			}
			set
			{
				this.customMaxLengthField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public float customMinLength
		{
			get
			{
				return this.customMinLengthField;
			}
			set
			{
				this.customMinLengthField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public float customMaxWidth
		{
			get
			{
				return this.customMaxWidthField;
			}
			set
			{
				this.customMaxWidthField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public float customMinWidth
		{
			get
			{
				return this.customMinWidthField;
			}
			set
			{
				this.customMinWidthField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
		public DarknessAdjustment[] darknessAdjustments
		{
			get
			{
				return this.darknessAdjustmentsField;
			}
			set
			{
				this.darknessAdjustmentsField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
		public DuplexFormat[] duplexFormats
		{
			get
			{
				return this.duplexFormatsField;
			}
			set
			{
				this.duplexFormatsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("fileTypesByColorMode", IsNullable=false)]
		public FileTypesByColorMode[] fileTypesByColorModes
		{
			get
			{
				return this.fileTypesByColorModesField;
			}
			set
			{
				this.fileTypesByColorModesField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
		public JobAssemblyMode[] jobAssemblyModes
		{
			get
			{
				return this.jobAssemblyModesField;
			}
			set
			{
				this.jobAssemblyModesField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
		public MediaOrientation[] mediaOrientations
		{
			get
			{
				return this.mediaOrientationsField;
			}
			set
			{
				this.mediaOrientationsField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
		public MediaSize[] mediaSizes
		{
			get
			{
				return this.mediaSizesField;
			}
			set
			{
				this.mediaSizesField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
		public MediaSource[] mediaSources
		{
			get
			{
				return this.mediaSourcesField;
			}
			set
			{
				this.mediaSourcesField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)]
		public MediaWeightAdjustment[] mediaWeightAdjustments
		{
			get
			{
				return this.mediaWeightAdjustmentsField;
			}
			set
			{
				this.mediaWeightAdjustmentsField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
		public MisfeedDetectionMode[] misfeedDetectionModes
		{
			get
			{
				return this.misfeedDetectionModesField;
			}
			set
			{
				this.misfeedDetectionModesField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=18)]
		public OutputQuality[] outputQualities
		{
			get
			{
				return this.outputQualitiesField;
			}
			set
			{
				this.outputQualitiesField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=19)]
		public PlexMode[] plexModes
		{
			get
			{
				return this.plexModesField;
			}
			set
			{
				this.plexModesField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=20)]
		public PreviewMode[] previewModes
		{
			get
			{
				return this.previewModesField;
			}
			set
			{
				this.previewModesField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=21)]
		public ProgressDialogMode[] progressDialogModes
		{
			get
			{
				return this.progressDialogModesField;
			}
			set
			{
				this.progressDialogModesField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
		public Resolution[] resolutions
		{
			get
			{
				return this.resolutionsField;
			}
			set
			{
				this.resolutionsField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=23)]
		public SharpnessAdjustment[] sharpnessAdjustments
		{
			get
			{
				return this.sharpnessAdjustmentsField;
			}
			set
			{
				this.sharpnessAdjustmentsField = value;
			}
		}
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=24)]
		public TextPhotoOptimization[] textPhotoOptimizations
		{
			get
			{
				return this.textPhotoOptimizationsField;
			}
			set
			{
				this.textPhotoOptimizationsField = value;
			}
		}

        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder builder = new OXPd.Common.OXPdStringBuilder();
            builder.AddList(this.backgroundCleanups, "backgroundCleanups", false);
            builder.AddList(this.blankImageRemovalModes, "blankImageRemovalModes");
            builder.AddList(this.colorDropoutModes, "colorDropoutModes");
            builder.AddList(this.contrastAdjustments, "contrastAdjustments");
            builder.AddList(this.cropModes, "cropModes");
            builder.Add(this.customMaxLength, "customMaxLength");
            builder.Add(this.customMaxWidth, "customMaxWidth");
            builder.Add(this.customMinLength, "customMinLength");
            builder.Add(this.customMinWidth, "customMinWidth");
            builder.AddList(this.darknessAdjustments, "darknessAdjustments");
            builder.AddList(this.duplexFormats, "duplexFormats");
            builder.AddList(this.fileTypesByColorModes, "fileTypesByColorModes");
            builder.AddList(this.jobAssemblyModes, "jobAssemblyModes");
            builder.AddList(this.mediaOrientations, "mediaOrientations");
            builder.AddList(this.mediaSizes, "mediaSizes");
            builder.AddList(this.mediaSources, "mediaSources");
            builder.AddList(this.mediaWeightAdjustments, "mediaWeightAdjustments");
            builder.AddList(this.misfeedDetectionModes, "misfeedDetectionModes");
            builder.AddList(this.outputQualities, "outputQualities");
            builder.AddList(this.plexModes, "plexModes");
            builder.AddList(this.previewModes, "previewModes");
            builder.AddList(this.progressDialogModes, "progressDialogModes");
            builder.AddList(this.resolutions, "resolutions");
            builder.AddList(this.sharpnessAdjustments, "sharpnessAdjustments");
            builder.AddList(this.textPhotoOptimizations, "textPhotoOptimizations");
            return builder.ToString();
		}
	}

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	public class FileTypesByColorMode
	{
		
		private ColorMode colorModeField;
		
		private FileType[] fileTypesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
		
		/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("fileType", IsNullable=false)]
		public FileType[] fileTypes
		{
			get
			{
				return this.fileTypesField;
			}
			set
			{
				this.fileTypesField = value;
			}
		}

        public override string ToString()
        {
            OXPd.Common.OXPdStringBuilder builder = new OXPd.Common.OXPdStringBuilder();
            builder.Add(this.colorMode, "colorMode", false);
            builder.AddList(this.fileTypes, "fileTypes", true);
            return builder.ToString();
		}
	}
}
