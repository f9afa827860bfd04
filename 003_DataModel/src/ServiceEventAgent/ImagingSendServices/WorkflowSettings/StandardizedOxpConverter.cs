/*
 * Holds the static state used to turn workflow settings into standardized OXP: a substitute file
 * type, legal file type substitutes, a port and URI scheme, XPath strings for form, credential and
 * scan option nodes, and two prepared XML fragments. The internal fields can be set from elsewhere
 * in the same assembly, while the public properties only read them.
 */
using System.Xml;

namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Converts workflow settings into standardized OXP.
    /// </summary>
    public static class StandardizedOxpConverter
    {
        #region Private Members

        private static fileTypeType pclSubstitute;
        private static string legalFileTypeSubstitutes;
        private static string port;
        private static string uriScheme;
        internal static string _workflowFormsXPATH;
        internal static string _workflowFormsXPATHwithoutMenu;
        internal static string _mfpUserCredentialXPATH;
        internal static string _fileTypeXPATH;
        internal static string _colorModeXPATH;
        internal static string _blankPageXPATH;
        internal static string _compressXPATH;
        internal static string _encryptPdfXPATH;
        internal static string _submittButtonXPATH;
        internal static bool? _dssAuthenticationEnabled;
        private static XmlElement s_ScanExitSubConfiguration;
        private static XmlElement s_DeviceNotSupportedOxpConfig;

        #endregion

        #region Properties

        public static fileTypeType PclSubstitute
        {
            get { return pclSubstitute; }
        }

        private static bool DssAuthenticationEnabled
        {
            // GetValueOrDefault turns a nullable flag with no value into false, so an unset state
            // acts as disabled.
            get { return _dssAuthenticationEnabled.GetValueOrDefault(); }
        }

        public static XmlElement ScanExitSubConfiguration
        {
            get { return s_ScanExitSubConfiguration; }
        }

        public static XmlElement DeviceNotServicedOxpSubConfig
        {
            get { return s_DeviceNotSupportedOxpConfig; }
        }

        #endregion
    }
}
