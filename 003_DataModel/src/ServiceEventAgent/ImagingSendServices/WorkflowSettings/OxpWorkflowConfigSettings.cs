/*
 * Holds, as static state shared by all callers, the settings that shape generated workflow OXP.
 * These are the user-editable values for each scan setting, the messages for a workflow that is
 * not available or a device that is not serviced, switches for legacy metadata format, notify
 * files, host naming and OCR file names, and the prompt settings. Every value is read-only from
 * outside except ResolutionUserEditable, which has a public setter. The nested Prompt and
 * WorkflowPromptsSettings types give the XML-serializable shape of the prompt settings.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Configuration settings used when generating workflow OXP.
    /// </summary>
    public static class OxpWorkflowConfigSettings
    {
        #region Private Members

        private const string c_TrueValue = "true";

        /// <summary>
        /// As static fields, the booleans start as false and the strings and the prompt settings
        /// start as null; each property below returns its field unchanged.
        /// </summary>
        private static bool s_OxpWorkflowContinueResetScreenDisabled;
        private static string mJobBuildUserEditable;
        /// <summary>
        /// The user-editable settings are kept as strings, not booleans, so callers receive their
        /// text exactly as stored.
        /// </summary>
        private static string mOriginalSidesUserEditable;
        private static string mOriginalSizeUserEditable;
        private static string mContentOrientationUserEditable;
        private static string mColorModeUserEditable;
        private static string mResolutionUserEditable;
        private static string mOutputQualityUserEditable;
        private static string mOptimizeTextPhotoUserEditable;
        private static string mImageAdjustmentUserEditable;
        private static bool mSwitchToDSSLegacyMetadataFormat;
        private static string mWorkflowNotAvailableMessage;
        private static string s_DeviceNotServicedUserMsg;
        private static bool mGenerateNotifyDatFile;
        private static bool mNetworkIdAsHostName;
        private static bool mReplaceInvalidOcrFileNameChars;
        private static WorkflowPromptsSettings _workflowPromptsSettings;

        #endregion

        #region Public Properties

        public static bool ContinueResetScreenDisabled
        {
            get { return s_OxpWorkflowContinueResetScreenDisabled; }
        }

        public static string JobBuildUserEditable
        {
            get { return mJobBuildUserEditable; }
        }

        public static string OriginalSidesUserEditable
        {
            get { return mOriginalSidesUserEditable; }
        }

        public static string OriginalSizeUserEditable
        {
            get { return mOriginalSizeUserEditable; }
        }

        public static string ContentOrientationUserEditable
        {
            get { return mContentOrientationUserEditable; }
        }

        public static string ColorModeUserEditable
        {
            get { return mColorModeUserEditable; }
        }

        /// <summary>
        /// The only setting a caller can change. Because the field is static, a value set here is
        /// seen by every later reader in the process.
        /// </summary>
        public static string ResolutionUserEditable
        {
            get { return mResolutionUserEditable; }
            set { mResolutionUserEditable = value; }
        }

        public static string OutputQualityUserEditable
        {
            get { return mOutputQualityUserEditable; }
        }

        public static string OptimizeTextPhotoUserEditable
        {
            get { return mOptimizeTextPhotoUserEditable; }
        }

        public static string ImageAdjustmentUserEditable
        {
            get { return mImageAdjustmentUserEditable; }
        }

        public static string WorkflowNotAvailableMessage
        {
            get { return mWorkflowNotAvailableMessage; }
        }

        public static bool SwitchToDSSLegacyMetadataFormat
        {
            get { return mSwitchToDSSLegacyMetadataFormat; }
        }

        public static bool GenerateNotifyDatFile
        {
            get { return mGenerateNotifyDatFile; }
        }

        public static bool NetworkIdAsHostName
        {
            get { return mNetworkIdAsHostName; }
        }

        public static string DeviceNotServicedUserMessage
        {
            get { return s_DeviceNotServicedUserMsg; }
        }

        public static bool ReplaceInvalidOcrFileNameChars
        {
            get { return mReplaceInvalidOcrFileNameChars; }
        }

        /// <summary>
        /// Returns the shared settings object itself, so any change a caller makes to its list or
        /// flag is seen by all other readers.
        /// </summary>
        public static WorkflowPromptsSettings WorkflowPromptsConfigSettings
        {
            get { return _workflowPromptsSettings; }
        }

        #endregion

        /// <summary>
        /// A built-in prompt name and value.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Prompt
        {
            private string mName;
            private string mValue;

            /// <summary>
            /// Name and Value are written as XML attributes, so each prompt serializes as a single
            /// Prompt element carrying both values.
            /// </summary>
            [XmlAttribute]
            public string Name
            {
                get { return mName; }
                set { mName = value; }
            }

            [XmlAttribute]
            public string Value
            {
                get { return mValue; }
                set { mValue = value; }
            }
        }

        /// <summary>
        /// Settings of the workflow prompts.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [XmlRoot(Namespace = "", IsNullable = false)]
        public class WorkflowPromptsSettings
        {
            /// <summary>
            /// Literal built-in prompt names. The text, including spaces and case as in "FILE NAME"
            /// or "Document Id", is the name itself.
            /// </summary>
            private const string DATE = "DATE";
            private const string DOCUMENT_ID = "Document Id";
            private const string DOMAINUSERID = "DOMAINUSERID";
            private const string DSSHOST = "DSS HOST";
            private const string EMAIL = "EMAIL";
            private const string FILE_NAME = "FILE NAME";
            private const string FILE_PATH = "FILE PATH";
            private const string FORMNAME = "FORMNAME";
            private const string FORMPATH = "FORMPATH";
            private const string FTP_SERVER = "FTP SERVER";
            private const string LDAP_USERNAME = "LDAP USERNAME";
            private const string MFPNAME = "MFPNAME";
            private const string NT_DOMAIN = "NT DOMAIN";
            private const string NT_USERNAME = "NT USERNAME";
            private const string NUMBER_PAGES = "NUMBER PAGES";
            private const string TIME = "TIME";
            private const string OCR_FILE_NAME = "OCR FILE NAME";

            private List<Prompt> listOfPrompts;
            private Dictionary<string, string> userDefinedPromptNameMap;
            private Dictionary<string, string> localizedToPromptName;
            private bool mOverrideDefaultPrompts;

            /// <summary>
            /// XmlIgnore keeps both maps out of the serialized XML; they are reachable only from
            /// code.
            /// </summary>
            [XmlIgnore]
            public Dictionary<string, string> LocalizedPromptNameMap
            {
                get { return localizedToPromptName; }
            }

            [XmlIgnore]
            public Dictionary<string, string> UserDefinedPromptNameMap
            {
                get { return userDefinedPromptNameMap; }
            }

            /// <summary>
            /// Serialized as an element named BuitInPrompts, spelled as the property, with one
            /// Prompt child per entry. IsNullable = false means null entries are left out rather
            /// than written as nil elements.
            /// </summary>
            [XmlArrayItem("Prompt", IsNullable = false)]
            public List<Prompt> BuitInPrompts
            {
                get { return listOfPrompts; }
                set { listOfPrompts = value; }
            }

            /// <summary>
            /// Written as an attribute on the root element; when the attribute is absent on read,
            /// the value stays false.
            /// </summary>
            [XmlAttribute]
            public bool OverrideDefaultPrompts
            {
                get { return mOverrideDefaultPrompts; }
                set { mOverrideDefaultPrompts = value; }
            }
        }
    }
}
