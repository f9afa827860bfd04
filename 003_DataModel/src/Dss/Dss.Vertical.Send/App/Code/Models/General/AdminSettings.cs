using System;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.General
{
    /// <summary>
    /// The administrator contact information of a device, as its customer information resource carries it.
    /// </summary>
    [Serializable]
    [XmlRoot("CustomerInformation")]
    public class AdminSettings : IAdminSettings
    {
        /// <summary>
        /// Name of the device's administrator.
        /// </summary>
        public String AdministratorName { get; set; }

        /// <summary>
        /// E-mail address of the administrator.
        /// </summary>
        public String AdministratorEmailAddress { get; set; }

        /// <summary>
        /// Phone number of the administrator.
        /// </summary>
        public String AdministratorPhoneNumber { get; set; }

        /// <summary>
        /// A copy of these settings.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
