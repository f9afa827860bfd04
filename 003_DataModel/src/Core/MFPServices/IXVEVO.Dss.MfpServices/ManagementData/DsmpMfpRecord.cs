/*
 * Describes one device record for XML exchange under a MfpRecord root. Identity values are written
 * as attributes of that root. Each settings group is a child element whose contents come from its
 * own class. The nested element names carry no namespace qualification because every element
 * mapping sets Form to Unqualified. The device type is held in memory only and never appears in
 * the XML. The type is also exposed to COM, so COM clients see the same public fields and
 * properties.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.Dsmp.Framework;
using IXVEVO.Mfp.Vertical.Admin;

namespace IXVEVO.Dss.App.Web.Services.Proxies.Dsmp.Framework
{
    [Serializable]
    [XmlRoot("MfpRecord")]
    [ComVisible(true)]
    public class DsmpMfpRecord
    {
        private string mDssIpAddress;

        private string mDeviceNetworkId;

        private string mModelNumber;

        private EMfpType mMfpType;

        private string mVersionNumber;

        /// <summary>
        /// Written as the MfpUniqueID attribute, which differs from the member name only in letter
        /// case.
        /// </summary>
        [XmlAttribute("MfpUniqueID")]
        public string MfpUniqueId;

        [XmlElement("ListOfLicensedFeatures", Form = XmlSchemaForm.Unqualified)]
        public ListOfActivatedFeatures ListOfActivatedFeatures;

        [XmlElement("ListOfEnabledFeatures", Form = XmlSchemaForm.Unqualified)]
        public ListOfEnabledFeatures ListOfEnabledFeatures;

        [XmlElement("PreferenceSettings", Form = XmlSchemaForm.Unqualified)]
        public DevicePreferenceSettings PreferenceSettings;

        [XmlElement("GeneralSettings", Form = XmlSchemaForm.Unqualified)]
        public DeviceGeneralSettings GeneralSettings;

        [XmlElement("SendToEmailSettings", Form = XmlSchemaForm.Unqualified)]
        public SendToEmailSettings SendToEmailSettings;

        [XmlElement("SendToFaxSettings", Form = XmlSchemaForm.Unqualified)]
        public SendToFaxSettings SendToFaxSettings;

        [XmlElement("SendToLdapAddressingSettings", Form = XmlSchemaForm.Unqualified)]
        public SendToLdapAddressingSettings SendToLdapAddressingSettings;

        [XmlElement("SendToNetworkFolderSettings", Form = XmlSchemaForm.Unqualified)]
        public SendToNetworkFolderSettings SendToNetworkFolderSettings;

        /// <summary>
        /// The XML element is CustomKeysSettings even though the member and its type are named for
        /// workflow settings, so code that reads the raw XML must look for CustomKeysSettings.
        /// </summary>
        [XmlElement("CustomKeysSettings", Form = XmlSchemaForm.Unqualified)]
        public SendToWorkflowSettings SendToWorkflowSettings;

        [XmlElement("AuthenticationSettings", Form = XmlSchemaForm.Unqualified)]
        public AuthenticationSettings AuthenticationSettings;

        [XmlElement("NetworkAddressingSettings", Form = XmlSchemaForm.Unqualified)]
        public NetworkAddressingSettings NetworkAddressingSettings;

        [XmlIgnore]
        public EMfpType MfpType { get; set; }

        [XmlAttribute]
        public string DssIpAddress { get; set; }

        [XmlAttribute]
        public string DeviceNetworkId { get; set; }

        [XmlAttribute]
        public string ModelNumber { get; set; }

        [XmlAttribute("VersionNumber")]
        public string VersionNumber { get; set; }
    }
}
