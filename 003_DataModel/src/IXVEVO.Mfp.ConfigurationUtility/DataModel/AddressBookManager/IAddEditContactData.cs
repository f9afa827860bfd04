using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.ConstraintEngine.Constraints.Attributes;
using IXVEVO.Common.System.DataModel;
using DefaultValueAttribute = IXVEVO.Common.System.DataModel.DefaultValueAttribute;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.AddressBookManager
{
    /// <summary>
    /// Interface for the Add Edit Contact Data Contract
    /// </summary>
    [UsesConstraintsEngine(true),
     SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces")]
    public interface IAddEditContactData : IDataContract, INotifyPropertyChanged, IDataModelPersistence, IDataModelTransaction, IDataModelCheckpoint, IConstrainedObject, ICloneable
    {
        /// <summary>
        /// Gets or sets the name of the contact.
        /// </summary>
        /// <value>
        /// The name of the contact.
        /// </value>
        [RegularExpression("^.{1,80}$", true)]
        [DataMember, DefaultValue(null)]
        string ContactName
        {
            // The name must match ^.{1,80}$: 1 to 80 characters with no line break, so an empty
            // name fails. The default is null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        /// <value>
        /// The first name.
        /// </value>
        [DataMember, DefaultValue("")]
        string FirstName
        {
            // First name, last name, phone, organization, unit, city and country default to an
            // empty string and carry no length rule here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>
        /// The last name.
        /// </value>
        [DataMember, DefaultValue("")]
        string LastName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the email address.
        /// </summary>
        /// <value>
        /// The email address.
        /// </value>
        [DataMember, DefaultValue(null)]
        string EmailAddress
        {
            // The default is null, unlike the empty-string defaults of most text fields. FaxNumber
            // also defaults to null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the phone number.
        /// </summary>
        /// <value>
        /// The phone number.
        /// </value>
        [DataMember, DefaultValue("")]
        string PhoneNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the fax number.
        /// </summary>
        /// <value>
        /// The fax number.
        /// </value>
        [DataMember, DefaultValue(null)]
        string FaxNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the company.
        /// </summary>
        /// <value>
        /// The company.
        /// </value>
        [DataMember, DefaultValue("")]
        string Organization
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the department.
        /// </summary>
        /// <value>
        /// The department.
        /// </value>
        [DataMember, DefaultValue("")]
        string Unit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>
        /// The city.
        /// </value>
        [DataMember, DefaultValue("")]
        string City
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>
        /// The country.
        /// </value>
        [DataMember, DefaultValue("")]
        string Country
        {
            get;
            set;
        }

    }
}
