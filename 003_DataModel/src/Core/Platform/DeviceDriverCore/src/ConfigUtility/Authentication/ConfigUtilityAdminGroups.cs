/*
 * XML model of the local and global groups whose members may administer the configuration utility,
 * read and written with no namespace. Each group is a Group element that holds its name as an
 * attribute.
 */
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Web.Services.ConfigUtility.Authentication
{
    /// <summary>
    /// Local and global groups whose members may administer the configuration utility.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class ConfigUtilityAdminGroups
    {
        private Group[] m_LocalGroups;
        private Group[] m_GlobalGroups;

        /// <summary>
        /// Serialized as a Local wrapper holding Group items, for example &lt;Local&gt;&lt;Group
        /// Name="x"/&gt;&lt;/Local&gt;, and IsNullable=false keeps null array entries out of the
        /// XML.
        /// </summary>
        [XmlArrayItem("Group", IsNullable = false)]
        public Group[] Local
        {
            get;
            set;
        }

        [XmlArrayItem("Group", IsNullable = false)]
        public Group[] Global
        {
            get;
            set;
        }

        [XmlIgnore]
        public bool LocalGroupsConfigured
        {
            get;
        }

        [XmlIgnore]
        public bool GlobalGroupsConfigured
        {
            get;
        }
    }

    /// <summary>
    /// A named group.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class Group
    {
        private string m_GroupName;

        [XmlAttribute]
        public string Name
        {
            get;
            set;
        }
    }
}
