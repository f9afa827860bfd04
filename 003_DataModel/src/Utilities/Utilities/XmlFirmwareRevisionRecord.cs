using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Helper class for reading the Firmware Revision records
    /// </summary>
    /// <example><code source="Source/Utilities/Utilities/XmlFirmwareRevisionRecord.cs" lang="cs" title="The xml firmware revision record."/></example>
    public class XmlFirmwareRevisionRecord
    {
        /// <summary>
        /// Gets or sets an optional attribute for overriding the firmware minimum version required.
        /// </summary>
        /// <value>
        /// The override minimum.
        /// </value>
        /// <example>true</example>
        [XmlAttribute("OverrideMinimum")]
        public string OverrideMinimum;

        /// <summary>
        /// Gets or sets the make and model of the product
        /// </summary>
        /// <value>
        /// The make and model.
        /// </value>
        /// <example>FUTURESMART:T2600dn</example>
        [XmlAttribute("MakeAndModel")]
        public string MakeAndModel;

        /// <summary>
        /// Gets or sets the firmware DateCode required by product family
        /// </summary>
        /// <value>
        /// The firmware date code.
        /// </value>
        /// <example>Dec 17 2010 14:25:46</example>
        [XmlAttribute("RequiredFirmwareDateCode")]
        public string RequiredFirmwareDateCode;

        /// <summary>
        /// Gets or sets the firmware revision required by the product family
        /// </summary>
        /// <value>
        /// The firmware revision.
        /// </value>
        /// <example>2510502</example>
        [XmlAttribute("RequiredFirmwareRevision")]
        public string RequiredFirmwareRevision;

        /// <summary>
        /// Gets or sets the firmware version required by the product family
        /// </summary>
        /// <value>
        /// The firmware version.
        /// </value>
        /// <example>V.2510502_2264A</example>
        [XmlAttribute("RequiredFirmwareVersion")]
        public string RequiredFirmwareVersion;
    }
}
