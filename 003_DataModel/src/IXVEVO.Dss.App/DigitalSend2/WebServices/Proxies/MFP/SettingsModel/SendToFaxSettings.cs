/*
 * Maps fax settings to XML together with the smaller types they use: lock schedules, a memory-lock
 * day list, activities, agents and a feature list. Several settings come in pairs: a string
 * property written as an XML attribute, and an enum property marked XmlIgnore that exists only in
 * memory. The serializer reads only the string form, so any text is accepted there, whereas an
 * enum-typed attribute fails on an unknown name. Lists of days and features travel as a single
 * text value, with an ignored typed view beside it.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.Framework.Exceptions;
using IXVEVO.Mfp.Vertical.Admin;
using DataDictionary = IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.Web.Services.Proxies.Dsmp.Framework
{

    [ComVisible(true)]
    public class Schedule
    {
        private string _daysOfWeek;

        /// <summary>
        /// Lock and unlock times are plain strings, so their format is whatever the XML holds.
        /// </summary>
        [XmlAttribute()]
        public string LockTime;

        [XmlAttribute()]
        public string UnlockTime;

        [XmlAttribute()]
        public string Day { get; set; }

        /// <summary>
        /// Not in the XML; after reading, only Day is filled from the document.
        /// </summary>
        [XmlIgnore()]
        public DataDictionary.DaysOfWeek DayAsEnum { get; set; }
    }
    [ComVisible(true)]
    public class MemoryLockDaysList {
        /// <summary>
        /// The whole day list is the element's text content rather than child elements.
        /// </summary>
        [XmlText()]
        public string MemoryLockDaysString;

        /// <summary>
        /// Read-only and ignored by the serializer, so it is never read from or written to the XML.
        /// </summary>
        [XmlIgnore]
        public List<DataDictionary.DaysOfWeek> DaysList { get; }
    }

    [ComVisible(true)]
    public class SendToFaxSettings
    {
        [XmlAttribute()]
        public FeatureProcessLocationType FaxMethod;

        [XmlAttribute()]
        public FaxEmbeddedType FaxEmbeddedType;

        [XmlAttribute()]
        public string FileFormat;

        [XmlAttribute()]
        public bool NotificationAvailable;

        [XmlAttribute()]
        public NotifyMode NotifyMode;

        [XmlAttribute()]
        public Language ReportLanguage;

        private string _resolution;

        [XmlAttribute()]
        public bool BillingCodeEnabled;

        [XmlAttribute()]
        public int BillingCodeMinLen;

        [XmlAttribute()]
        public string DefaultBillingCode;

        private string _countrySetting;

        [XmlAttribute()]
        public string Resolution { get; set; }

        [XmlIgnore()]
        public DataDictionary.FaxResolution ResolutionAsEnum { get; set; }

        [XmlAttribute()]
        public string CountrySetting { get; set; }

        [XmlIgnore()]
        public DataDictionary.AnalogFaxSupportedCountry CountrySettingAsEnum { get; set; }

        [XmlAttribute()]
        public AvailableEnabledDisabled JBIGOption;

        [XmlAttribute()]
        public string PhoneNumber;

        [XmlAttribute()]
        public string CompanyName;

        [XmlAttribute()]
        public Volume ModemVolume;

        [XmlAttribute()]
        public Volume RingerVolume;

        [XmlAttribute()]
        public bool ErrorCorrectionEnabled;

        private string _dialingMode;

        [XmlAttribute()]
        public string DialingMode { get; set; }

        [XmlIgnore()]
        public DataDictionary.DialingMode DialingModeAsEnum { get; set; }

        [XmlAttribute()]
        public int RetryCountBusy;

        [XmlAttribute()]
        public int RetryCountNoAnswer;

        [XmlAttribute()]
        public bool DetectDialTone;

        [XmlAttribute()]
        public bool StampReceivedFaxes;

        [XmlAttribute()]
        public string DialPrefix;

        [XmlAttribute()]
        public bool PrefixEnable;

        [XmlAttribute()]
        public int RingsToAnswer;

        [XmlAttribute()]
        public bool FitToPage;

        [XmlAttribute()]
        public int InputTray;

        [XmlAttribute()]
        public int OutputTray;

        private string _printCallReport;

        [XmlAttribute()]
        public string PrintCallReport { get; set; }

        [XmlIgnore()]
        public DataDictionary.NotificationCondition PrintCallReportAsEnum { get; set; }

        [XmlAttribute()]
        public bool ThumbnailOnSendCallReport;

        [XmlAttribute()]
        public int RetryInterval;

        private string _notificationCondition;

        [XmlAttribute()]
        public string NotificationCondition { get; set; }

        [XmlIgnore()]
        public DataDictionary.NotificationCondition NotificationConditionAsEnum { get; set; }

        /// <summary>
        /// MemoryLockMode is an on/off enum, while the lock and unlock times beside it are free
        /// text.
        /// </summary>
        [XmlAttribute()]
        public SettingOnOff MemoryLockMode;

        [XmlAttribute()]
        public string MemoryLockTime;

        [XmlAttribute()]
        public string MemoryUnlockTime;

        [XmlAttribute()]
        public int SignalStrength;

        [XmlAttribute()]
        public SettingOnOff OverlayHeader;

        [XmlAttribute()]
        public string SecurityPin;

        [XmlAttribute()]
        public string ForwardingNumber;

        /// <summary>
        /// The attribute names are lowercase exactly as declared: lockSpdMin and lockSpdMax.
        /// </summary>
        [XmlAttribute()]
        public int lockSpdMin;

        [XmlAttribute()]
        public int lockSpdMax;

        /// <summary>
        /// With no XmlArray name, the wrapper takes the member name, giving a LockSchedule element
        /// that holds LockSchedule items. IsNullable false means null entries get no element.
        /// </summary>
        [XmlArrayItem("LockSchedule", IsNullable = false)]
        public Schedule[] LockSchedule;

        /// <summary>
        /// Written without namespace qualification, as is BlockedFaxList below.
        /// </summary>
        [XmlElement("MemoryLockDaysList", Form = XmlSchemaForm.Unqualified)]
        public MemoryLockDaysList MemoryLockDaysList;

        [XmlElement("BlockedFaxList", Form = XmlSchemaForm.Unqualified)]
        public BlockedFaxList BlockedFaxList;
    }
    [ComVisible(true)]
    public class Activity
    {
        private string name;

        private string nameStrId;

        private string id;

        private string agentId;

        private SettingOnOff authRequired;

        /// <summary>
        /// All five values are attributes, and NameStrID is a string here, unlike the int in Agent.
        /// </summary>
        [XmlAttribute()]
        public string Name { get; set; }

        [XmlAttribute()]
        public string NameStrID { get; set; }

        [XmlAttribute()]
        public string ID { get; set; }

        [XmlAttribute()]
        public string AgentID { get; set; }

        [XmlAttribute()]
        public SettingOnOff AuthRequired { get; set; }
    }

    [ComVisible(true)]
    public class Agent
    {
        private string id;

        private string name;

        private int nameStringId;

        [XmlAttribute()]
        public string ID { get; set; }

        [XmlAttribute()]
        public string Name { get; set; }

        /// <summary>
        /// An int, so a non-numeric NameStrID attribute fails to read, while Activity accepts any
        /// text for the same attribute name.
        /// </summary>
        [XmlAttribute()]
        public int NameStrID { get; set; }
    }

    [ComVisible(true)]
    public class ListOfFeatures
    {
        /// <summary>
        /// The features are carried as the element's text. FeaturesList is read-only and ignored by
        /// the serializer, so it is never set from the XML.
        /// </summary>
        [XmlText()]
        public string FeaturesListString;

        [XmlIgnore]
        public Features[] FeaturesList { get; }
    }
}
