#region Using Clauses

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;

using LM = IXVEVO.Dss.App.LicenseManagement;

#endregion

namespace IXVEVO.Dss.App.LicenseManagement
{
    /// A class for Generated interface 
    [DataOwner(DataOwner.Platform)]
    [Key("LicenseManagementDataContractType")]
    [Persistence(DataPersistence.Database, DataPersistenceType.Xml)]
    public interface ILicenseManagementData : IDataContract
    {
        /// <summary>
        /// Indicates a list of license keys saved.
        /// </summary>
        [DataMember]
        Collection<ILicenseInfo> LicenseKeyList { get;set;}

        /// <summary>
        /// Trial state kept beside the list of license keys.
        /// </summary>
        [DataMember]
        ITrialLicenseInfo TrialLicense { get; set; }

    }

    /// A class for Generated interface
    [DataOwner(DataOwner.Platform)]
    public interface ILicenseInfo : IDataContract
    {
        /// <summary>
        /// The key text of this license.
        /// </summary>
        [DataMember]
        string LicenseKey { get; set;}

        /// <summary>
        /// Indicates the total number of seats
        /// </summary>
        [DataMember]
        int TotalNumberSeats { get; set ;}

         /// <summary>
        /// Indicates the number of seats available
        /// </summary>
        [DataMember]
        int NumberOfSeatsAvailable { get; set ; }

        /// <summary>
        /// Indicates the expire date
        /// </summary>
        [DataMember]
        DateTime ExpirationDate { get; set; }

        /// <summary>
        /// Indicates the license type
        /// </summary>
        [DataMember]
        LicenseManager.LicenseType LicenseType { get; set; }

        /// <summary>
        /// Indicates the licensed features
        /// </summary>
        [DataMember]
        int FeaturesLicensed { get; set; }
    }

    /// A class for Generated interface
    [DataOwner(DataOwner.Platform)]
    public interface ITrialLicenseInfo : IDataContract
    {
        /// <summary>
        /// Indicates trial license status.
        /// </summary>
        [DataMember]
        [DefaultValue(LicenseManager.TrialLicensePeriodStatus.Ongoing)]
        LicenseManager.TrialLicensePeriodStatus TrialLicensePeriod { get; set;}

        [DataMember]
        [DefaultValue(60)]
        int TrialLicenseLastMessageSent { get; set;}

        [DataMember]
        DateTime InstallationDate { get; set; }
    }

    /// <summary>
    /// This enum defines result enumeration types for license key request
    /// returned by the LicenseManagement.ValidateAndSaveLicenseKey method
    /// </summary>
    public enum LicenseKeyResult
    {
        /// <summary>
        /// Values are explicit, so keep them unchanged. Succeeded is 0 and every failure is
        /// nonzero.
        /// </summary>
        Succeeded = 0,
        FailedInvalidLicense = 1,
        FailedInvalidLicenseType = 2,
        FailedAlreadyExists = 3,
        FailedPiratedLicense = 4,
        FailedOutdatedLicense = 5,
        FailedTestLicense = 6,
        FailedRemove = 7
    }
    /// <summary>
    /// This enum defines the UsageResult return type
    /// for various methods to indicate whether or not use of the requested
    /// license type is granted.
    /// </summary>
    public enum SeatResult
    {
        /// <summary>
        /// Failed is 0, the value of an unset SeatResult. Both grant values are nonzero.
        /// </summary>
        Failed = 0,
        Succeeded = 1,
        /// <summary>
        /// A seat granted under the trial license.
        /// </summary>
        SucceededTrailLicense = 2
    }

}
