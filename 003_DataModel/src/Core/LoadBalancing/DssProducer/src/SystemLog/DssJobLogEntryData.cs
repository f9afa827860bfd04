/*
 * Describes one job log entry for XML serialization. The type itself sits in the digitalsending
 * namespace, while every property element is written in the dictionaries namespace. Each public
 * property carries the permission set name GuestReadOthersFull.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Framework.Security;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;
using IXVEVO.Mfp.Pja.Framework;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Web.Framework
{
    /// <summary>
    /// This class represents the data model for a Job Log.
    /// </summary>
    [Serializable]
    [SecurityAttribute]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable = false)]
    public class DssJobLogEntryData
    {
        private uint modificationNumber;

        /// <summary>
        /// The sequence number is a signed 64-bit value here, wider than the unsigned 32-bit
        /// sequence number of a system log entry.
        /// </summary>
        private long sequenceNumber;

        private DateTime timeStamp;

        private string deviceName;

        private string userName;

        private string jobType;

        private CompletionStateType completionState;

        private JobSourceType jobSource;

        private List<KeyValuePairData> payload;

        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [Security(PermissionSetName = "GuestReadOthersFull")]
        public uint ModificationNumber
        {
            get;
            set;
        }

        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [Security(PermissionSetName = "GuestReadOthersFull")]
        public long SequenceNumber
        {
            get;
            set;
        }

        /// <summary>
        /// The element name TimeStamp matches the property name, so the attribute only fixes the
        /// namespace. A system log entry writes the same element name from a property spelled
        /// Timestamp.
        /// </summary>
        [Security(PermissionSetName = "GuestReadOthersFull")]
        [XmlElement(ElementName = "TimeStamp", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public DateTime TimeStamp
        {
            get;
            set;
        }

        [Security(PermissionSetName = "GuestReadOthersFull")]
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DeviceName
        {
            get;
            set;
        }

        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [Security(PermissionSetName = "GuestReadOthersFull")]
        public string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer writes enum values by their member names, so renaming a
        /// CompletionStateType member changes the XML and stops older documents from binding.
        /// </summary>
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [Security(PermissionSetName = "GuestReadOthersFull")]
        public CompletionStateType CompletionState
        {
            get;
            set;
        }

        /// <summary>
        /// Job type is a plain string rather than an enum, so any value passes through XML
        /// unchanged.
        /// </summary>
        [Security(PermissionSetName = "GuestReadOthersFull")]
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string JobType
        {
            get;
            set;
        }

        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [Security(PermissionSetName = "GuestReadOthersFull")]
        public JobSourceType JobSource
        {
            get;
            set;
        }

        /// <summary>
        /// With no XmlArray attribute, the list is written as a Payload wrapper element named after
        /// the property. XmlArrayItem places each KeyValuePairData item inside that wrapper in the
        /// dictionaries namespace.
        /// </summary>
        [Security(PermissionSetName = "GuestReadOthersFull")]
        [XmlArrayItem(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public List<KeyValuePairData> Payload
        {
            get;
            set;
        }
    }
}
