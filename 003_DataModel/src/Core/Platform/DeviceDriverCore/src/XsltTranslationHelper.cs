namespace IXVEVO.Dss.App.Web.Services
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Xsl;
    using System.Xml.XPath;

    using IXVEVO.Mfp.App.Framework;

    /// <summary>
    /// This class is designed to take xml files and convert them to an xml file based upon which XSLT it is
    /// given.
    /// </summary>
    public sealed class XsltTranslationHelper
    {
        /// <summary>
        /// Stores the list of configuration files and their associated stylesheet for translation.
        /// </summary>
        private Dictionary<String, String> mConfigFileStylesheetList;

        /// <value>Singleton instance of this class.</value> 
        private static XsltTranslationHelper mInstance;

        /// <summary>
        /// The property is get-only, but the returned Dictionary is mutable. A caller's edits
        /// change the configuration-file-to-stylesheet mapping this helper uses.
        /// </summary>
        public Dictionary<string, string> ConfigFileStylesheetList
        {
            get;
        }
        public static XsltTranslationHelper Instance
        {
            get;
        }
    }
}
