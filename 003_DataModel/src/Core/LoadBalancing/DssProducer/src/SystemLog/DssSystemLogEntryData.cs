/*
 * Describes one system log entry for XML serialization, with the type in the digitalsending
 * namespace and most property elements in the dictionaries namespace. Every property carries the
 * GuestReadOthersFull permission set name except EventCode, which carries AdminFullOthersRead.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Framework.Security;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;

namespace IXVEVO.Dss.App.Web.Framework
{
    /// <summary>
    /// This class represents the data model for a System Log.
    /// </summary>
    [Serializable]
    [SecurityAttribute]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable = false)]
    public class DssSystemLogEntryData
    {
        private LogEntryTypes logEntryType;

        private uint modificationNumber;

        private string eventCode;

        private uint sequenceNumber;

        private DateTime timeStamp;

        private string description;

        private string subSystem;

        private List<KeyValuePairData> payload;

        /// <summary>
        /// Unlike the other properties, this element is named LogEntryTypes, plural, and stays in
        /// the digitalsending namespace rather than the dictionaries one.
        /// </summary>
        [Security(PermissionSetName = "GuestReadOthersFull")]
        [XmlElement("LogEntryTypes", Namespace = "http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public LogEntryTypes LogEntryType
        {
            get;
            set;
        }

        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [Security(PermissionSetName = "GuestReadOthersFull")]
        public uint ModificationNumber
        {
            get;
            set;
        }

        /// <summary>
        /// EventCode is the only property here with the AdminFullOthersRead permission set name, so
        /// keep that attribute if the property is moved or renamed.
        /// </summary>
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [Security(PermissionSetName = "AdminFullOthersRead")]
        public string EventCode
        {
            get;
            set;
        }

        /// <summary>
        /// The sequence number is unsigned 32-bit here, with a range of 0 to 4294967295, narrower
        /// than the long used by job log entries.
        /// </summary>
        [Security(PermissionSetName = "GuestReadOthersFull")]
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public uint SequenceNumber
        {
            get;
            set;
        }

        /// <summary>
        /// ElementName keeps the XML element as TimeStamp even though the property is spelled
        /// Timestamp, so the element matches the one written by job log entries.
        /// </summary>
        [Security(PermissionSetName = "GuestReadOthersFull")]
        [XmlElement(ElementName = "TimeStamp", Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public DateTime Timestamp
        {
            get;
            set;
        }

        [Security(PermissionSetName = "GuestReadOthersFull")]
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string Description
        {
            get;
            set;
        }

        [Security(PermissionSetName = "GuestReadOthersFull")]
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string SubSystem
        {
            get;
            set;
        }

        [XmlArrayItem(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [Security(PermissionSetName = "GuestReadOthersFull")]
        public List<KeyValuePairData> Payload
        {
            get;
            set;
        }
    }
}
