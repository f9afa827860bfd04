/*
 * Holds process-wide caches for product constraint data. Records of deployed constraint files are
 * grouped by a string key, compatible product lists are kept per product protocol, and parsed
 * override XML documents with their namespace managers are kept per string key. Each cache group
 * has its own lock object, since Dictionary is not safe for concurrent writes. A plain record type
 * describes a deployed file, and nested XML-mapped types describe the compatible product lists.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using IXVEVO.Dss.App.Types;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Security;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Collections.Generic;

namespace IXVEVO.Dss.App.Web.Services.Utilities
{
    [ComVisible(true)]
    public class DeployedConstraintsFile
    {
        private string _service;
        private string _product;
        private string _date;
        private string _filename;

        public string Service { get; set; }
        public string Product { get; set; }
        public string Date { get; set; }
        public string Filename { get; set; }
    }

    [ComVisible(true)]
    public class ConstraintsHelper
    {
        /// <summary>
        /// Maps repeated CompatibleProducts elements with no wrapper, each becoming one entry of
        /// the array.
        /// </summary>
        [Serializable]
        public class CompatibleProductConstraints
        {
            [XmlElement("CompatibleProducts")]
            public CompatibleProduct[] CompatibleProducts { get; set; }
        }

        [Serializable]
        public class CompatibleProduct
        {
            /// <summary>
            /// Each entry pairs a make and model with one make and model compatible with it, both
            /// as child elements.
            /// </summary>
            [XmlElement("MakeAndModel")]
            public string MakeAndModel;

            [XmlElement("CompatibleMakeAndModel")]
            public string CompatibleMakeAndModel;
        }

        private static HPTrace _trace;
        private static Dictionary<string, List<DeployedConstraintsFile>> _constraintFileCache;
        private static object _constraintFileCacheLock;

        private static object CachedCompatibleProductConstraintsLock;

        private static Dictionary<ProductProtocol, CompatibleProductConstraints> CachedCompatibleProductConstraints;

        private static Dictionary<string, System.Xml.XmlDocument> _constraintOverridesXmlCache;
        private static Dictionary<string, XmlNamespaceManager> _constraintOverridesNamespaceCache;
        private static object _constraintOverridesCacheLock;

        private static HPTrace Trace { get; }


        private static Dictionary<string, List<DeployedConstraintsFile>> ConstraintFileCache { get; }
        private static Dictionary<string, XmlDocument> ConstraintOverridesXmlCache { get; }
        private static Dictionary<string, XmlNamespaceManager> ConstraintOverridesNamespaceCache { get; }
    }
}
