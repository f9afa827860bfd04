/*
 * Static helper, visible only inside its assembly, that holds three string settings whose names
 * mark them as test hooks for service restore: a file directory path, a file version and a
 * stylesheet choice.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Xsl;
    using System.Xml.Serialization;
    using System.Xml.XPath;

    using IXVEVO.Mfp.App.Framework;
    using IXVEVO.Mfp.App.Web.Services;
    using IXVEVO.Mfp.App.Web.Services.Framework;
    using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains;
    using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;
    using IXVEVO.Mfp.App.Web.Services.Framework.Security;

    using IXVEVO.Dss.App.LicenseManagement;
    using IXVEVO.Dss.App.Web.Services.ConfigUtility;

    using System.IO.Compression;

    /// <summary>
    /// ConfigFilesRestoreHelper (helper for service restore)
    /// </summary>
    static class ConfigFilesRestoreHelper
    {
        private static string mTestHookFileDirPath;
        private static string mTestHookFileVersion;
        private static string mTestHookUseStylesheet;
        /// <summary>
        /// These properties are static, so a value set once stays for the whole application domain
        /// until it is set again. All three are strings, including the stylesheet one.
        /// </summary>
        internal static String TESTHOOK_FILEDIRPATH { get; set; }
        internal static String TESTHOOK_FILEVERSION { get; set; }
        internal static String TESTHOOK_USESTYLESHEET { get; set; }
    }

}
