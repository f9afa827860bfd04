/*
 * XML form of the Configuration Utility button settings; the test hook deserializes it from a file
 * beside the program.
 */
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    [XmlRoot("CuButtonSettings")]
    public class CuButtonsSettings
    {
        private bool m_ApplyButtonAlwaysEnabled;

        [XmlElement("ApplyButtonAlwaysEnabled")]
        public bool ApplyButtonAlwaysEnabled
        {
            get { return m_ApplyButtonAlwaysEnabled; }
            set { m_ApplyButtonAlwaysEnabled = value; }
        }
    }
}
