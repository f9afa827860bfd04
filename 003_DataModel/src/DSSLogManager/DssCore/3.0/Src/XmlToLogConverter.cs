using System;
using System.Xml;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.DssLogManager
{
    /// <summary>
    /// Maps a full property name to its localized name
    /// </summary>
    public class LogProperties
    {
        [XmlAttribute("FullPropertyName")]
        public string FullPropertyName;

        [XmlAttribute("LocalizedName")]
        public string LocalizedString;
    }

    /// <summary>
    /// Maps a full property name to its localized name
    /// </summary>
    public class PropertyLocalizationMap
    {
        [XmlAttribute("FullPropertyName")]
        public string FullPropertyName;

        [XmlAttribute("LocalizedName")]
        public string LocalizedString;
    }

    /// <summary>
    /// Type, method and path tags of a log event
    /// </summary>
    public class TypeMethodPathEventTags
    {
        [XmlAttribute("TypeName")]
        public string TypeName;

        [XmlAttribute("MethodName")]
        public string MethodName;

        [XmlAttribute("PathName")]
        public string PathName;
    }

    /// <summary>
    /// Converts job log xml into log data
    /// </summary>
    public class XmlToLogConverter
    {
        private XmlDocument mDocument;
        private DssJobLogData mData;
        private log mLog;
    }
}
