using System;
using System.Runtime.Serialization;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.General
{
    /// <summary>
    /// The administrator contact information of a device (system configuration customer information) that the
    /// General tab edits.
    /// </summary>
    public interface IAdminSettings : IDataContract, ICloneable
    {
        /// <summary>
        /// Name of the device's administrator.
        /// </summary>
        [DataMember]
        String AdministratorName { get; set; }

        /// <summary>
        /// E-mail address of the administrator (where the device's notifications are sent to).
        /// </summary>
        [DataMember]
        String AdministratorEmailAddress { get; set; }

        /// <summary>
        /// Phone number of the administrator.
        /// </summary>
        [DataMember]
        String AdministratorPhoneNumber { get; set; }
    }
}
