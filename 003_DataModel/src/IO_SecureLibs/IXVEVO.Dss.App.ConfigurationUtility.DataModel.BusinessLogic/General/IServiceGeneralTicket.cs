using System.ComponentModel;
using System.Runtime.Serialization;

using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.Security;
using System;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.General
{
    /// <summary>
    /// Interface definition for the general service settings ticket.
    /// </summary>
    public interface IServiceGeneralTicket : IDataContract, INotifyPropertyChanged, IDataModelPersistence, IDataModelTransaction, IDataModelCheckpoint, IConstrainedObject, ICloneable
    {
        #region State Data

        #region Notification

        /// <summary>
        /// Determines if notification should be enabled.
        /// </summary>
        [DataMember]
        bool NotificationEnabled { get; set;}

        #endregion

        #region ShareUsageData

        /// <summary>
        /// Determines if ShareUsageData is enabled.
        /// </summary>
        [DataMember]
        bool ShareUsageData { get; set;}

        #endregion
        #region Proxy
        /// <summary>
        /// Proxy URL.
        /// </summary>
        [DataMember]
        string ProxyUrl { get; set; }

        /// <summary>
        /// Proxy port.
        /// </summary>
        [DataMember]
        string ProxyPort { get; set; }

        /// <summary>
        /// Proxy user name.
        /// </summary>
        [DataMember]
        string ProxyUserName { get; set; }

        /// <summary>
        /// Proxy password.
        /// </summary>
        [DataMember]
        PasswordString ProxyPassword { get; set; }
        #endregion

        #endregion
    }
}
