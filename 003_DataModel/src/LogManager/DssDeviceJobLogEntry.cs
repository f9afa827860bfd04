/*
 * Carries one device job's log record as a flat set of properties. Most string setters replace
 * every ':' with '_' before storing, so a value such as "10:30" is kept and returned as "10_30".
 * JobID, ParentJobID, JobType, JobCompletionStatus and CompletionTime are stored as given, and the
 * two numeric values ScannedPages and Size have no conversion. Only NotificationCondition and
 * NotificationMethod accept null; the other converting setters call Replace directly on the
 * incoming value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace IXVEVO.Dss.App.DssLogManager
{
    public class DssDeviceJobLogEntry
    {
        /// <summary>
        /// Static, so a single dictionary is shared by every entry and lives for the life of the
        /// process.
        /// </summary>
        public static Dictionary<string, string> localizationCache = new Dictionary<string, string>();
        private string _completionText;
        private int _ScannedPages;
        private string _ProcessedBy;
        private string _UserName;
        private string _AuthenticationType;
        private string _FileType;
        private string _SizeBracket;
        private string _MetadataFileName;
        private double _Size;
        private string _ColorCode;
        private string _NotificationCondition;
        private string _NotificationMethod;
        private string _DeviceID;
        private string _DeviceIDDuplicate;
        private string _DeviceModel;
        private string _DssSoftwareVersion;
        private string _DssInstanceID;
        private string _DeviceSerialNumber;
        private string _ScanResolution;
        private string _PaperSize;
        private string _UnitOfMeasure;
        /// <summary>
        /// JobID and ParentJobID are plain auto-properties without the ':' to '_' conversion most
        /// other strings get, so any colon in an ID survives.
        /// </summary>
        public string JobID { get; set; }
        public string ParentJobID { get; set; }
        public string DeviceIDDuplicate
        {
            get { return _DeviceIDDuplicate; }
            set { _DeviceIDDuplicate = value.Replace(':', '_'); }
        }
        public string DeviceID
        {
            get { return _DeviceID; }
            // A value like "00:1A:2B" is stored as "00_1A_2B". A null value throws
            // NullReferenceException here, so callers must pass a string, even an empty one.
            set { _DeviceID = value.Replace(':', '_'); }
        }
        public string DeviceSerialNumber
        {
            get
            {
                return _DeviceSerialNumber;
            }
            set
            {
                _DeviceSerialNumber = value.Replace(':', '_');
            }
        }
        public string DeviceModel
        {
            get
            {
                return _DeviceModel;
            }
            set
            {
                _DeviceModel = value.Replace(':', '_');
            }
        }
        public string DssSoftwareVersion
        {
            get
            {
                return _DssSoftwareVersion;
            }
            set
            {
                _DssSoftwareVersion = value.Replace(':', '_');
            }
        }
        public string DssInstanceID
        {
            get
            {
                return _DssInstanceID;
            }
            set
            {
                _DssInstanceID = value.Replace(':', '_');
            }
        }
        public string ProcessedBy
        {
            get
            {
                return _ProcessedBy;
            }
            set
            {
                _ProcessedBy = value.Replace(':', '_');
            }
        }
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value.Replace(':', '_');
            }
        }
        /// <summary>
        /// JobType and JobCompletionStatus are also plain auto-properties and keep any colon they
        /// are given.
        /// </summary>
        public string JobType { get; set; }
        public string JobCompletionStatus { get; set; }
        public string MetadataFileName
        {
            get
            {
                return _MetadataFileName;
            }
            set
            {
                _MetadataFileName = value.Replace(':', '_');
            }
        }
        public string ColorCode
        {
            get
            {
                return _ColorCode;
            }
            set
            {
                _ColorCode = value.Replace(':', '_');
            }
        }
        public string FileType
        {
            get
            {
                return _FileType;
            }
            set
            {
                _FileType = value.Replace(':', '_');
            }
        }
        public string AuthenticationType
        {
            get
            {
                return _AuthenticationType;
            }
            set
            {
                _AuthenticationType = value.Replace(':', '_');
            }
        }
        /// <summary>
        /// Stored unchanged; the setter has no range check, so zero or negative counts are kept as
        /// given.
        /// </summary>
        public int ScannedPages
        {
            get
            {
                return _ScannedPages;
            }
            set
            {
                _ScannedPages = value;
            }
        }
        public string PaperSize
        {
            get
            {
                return _PaperSize;
            }
            set
            {
                _PaperSize= value.Replace(':', '_');
            }
        }
        public string ScanResolution
        {
            get
            {
                return _ScanResolution;
            }
            set
            {
                _ScanResolution = value.Replace(':', '_');
            }
        }
        public string UnitOfMeasure
        {
            get { return _UnitOfMeasure; }
            set { _UnitOfMeasure = value.Replace(':', '_'); }
        }
        /// <summary>
        /// This setter and NotificationMethod's are the only ones that check for null and store it,
        /// so an entry with no notification can leave both null. A non-null value still has each
        /// ':' turned into '_'.
        /// </summary>
        public string NotificationCondition
        {
            get
            {
                return _NotificationCondition;
            }
            set
            {
                if (value == null)
                {
                    _NotificationCondition = null;
                }
                else
                {
                    _NotificationCondition = value.Replace(':', '_');
                }
            }
        }
        /// <summary>
        /// Mirrors NotificationCondition: null is stored as null, and any other value has ':'
        /// replaced.
        /// </summary>
        public string NotificationMethod
        {
            get
            {
                return _NotificationMethod;
            }
            set
            {
                if (value == null)
                {
                    _NotificationMethod = null;
                }
                else
                {
                    _NotificationMethod = value.Replace(':', '_');
                }
            }
        }

        /// <summary>
        /// Auto-property with no ':' conversion, so a time text such as "12:05" keeps its colon,
        /// unlike CompletionText below.
        /// </summary>
        public string CompletionTime { get; set; }
        public string CompletionText
        {
            get
            {
                return _completionText;
            }
            set
            {
                _completionText = value.Replace(':', '_');
            }
        }
        public string SizeBracket
        {
            get { return _SizeBracket; }
            set { _SizeBracket = value.Replace(':', '_'); }
        }
        /// <summary>
        /// Plain double with no conversion; SizeBracket holds its own separately set text and is
        /// not derived from this value here.
        /// </summary>
        public double Size
        {
            get { return _Size; }
            set { _Size = value; }
        }
    }
}
