using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using IXVEVO.Dss.App.Dsmp.Service;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Framework;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;
using IXVEVO.Mfp.Pja.Framework;

namespace IXVEVO.Dss.App.DssLogManager
{
    /// <summary>
    /// Maps a full property name to its localized name
    /// </summary>
    public class LogProperties
    {
        [XmlAttribute("FullPropertyName")]
        public string FullPropertyName;

        /// <summary>
        /// The field name differs from the attribute, so LocalizedString reads and writes the
        /// LocalizedName attribute.
        /// </summary>
        [XmlAttribute("LocalizedName")]
        public string LocalizedString;
    }

    /// <summary>
    /// Maps a full property name to its localized name
    /// </summary>
    public class PropertyLocalizationMap
    {
        [XmlAttribute("FullPropertyName")]
        public string FullPropertyName;

        /// <summary>
        /// As in LogProperties, LocalizedString maps to the LocalizedName attribute.
        /// </summary>
        [XmlAttribute("LocalizedName")]
        public string LocalizedString;
    }

    /// <summary>
    /// Type, method and path tags of a log event
    /// </summary>
    public class TypeMethodPathEventTags
    {
        /// <summary>
        /// The three fields are xml attributes of the same names.
        /// </summary>
        [XmlAttribute("TypeName")]
        public string TypeName;

        [XmlAttribute("MethodName")]
        public string MethodName;

        [XmlAttribute("PathName")]
        public string PathName;
    }

    /// <summary>
    /// Converts job log xml into log data
    /// </summary>
    public class XmlToLogConverter
    {
        private XmlDocument mDocument;
        private DssJobLogData mData;
        private log mLog;

        /// <summary>
        /// Creates the converter of a job log xml document (a log element holding entry elements).
        /// </summary>
        /// <param name="document">Job log xml</param>
        public XmlToLogConverter(XmlDocument document)
        {
            mDocument = document;
        }

        /// <summary>
        /// Converts each job log entry into a job log entry of the log data: device, user, job type,
        /// completion state and time, with the entry id and the source service in the payload.
        /// </summary>
        /// <returns>The job log data</returns>
        public DssJobLogData Convert()
        {
            // The serializer reads the document through a node reader, so the document is not
            // saved to text first.
            using (XmlNodeReader reader = new XmlNodeReader(mDocument))
            {
                // The serializer throws InvalidOperationException when the root element is not a
                // log it can read.
                mLog = (log)new XmlSerializer(typeof(log)).Deserialize(reader);
            }
            mData = new DssJobLogData();
            // A log without entry elements gives empty log data instead of failing.
            foreach (entry logEntry in mLog.entry ?? new entry[0])
            {
                job_info job = logEntry.Item;
                // Sequence numbers run from 1 in document order, so the third entry gets 3. An
                // entry without job info, or with any result other than success, counts as Failed.
                mData.LogEntries.Add(new DssJobLogEntryData
                {
                    SequenceNumber = mData.LogEntries.Count + 1,
                    TimeStamp = GetTimeStamp(logEntry.timestamp),
                    DeviceName = logEntry.source == null ? null : logEntry.source.mfp,
                    UserName = job == null || job.sender == null ? null : job.sender.username,
                    JobType = GetJobType(job),
                    CompletionState = job != null && job.result == result.success ? CompletionStateType.Succeeded : CompletionStateType.Failed,
                    JobSource = JobSourceType.MfpDevice,
                    Payload = new System.Collections.Generic.List<KeyValuePairData>
                    {
                        new KeyValuePairData { Key = "id", Value = logEntry.id },
                        new KeyValuePairData { Key = "service", Value = logEntry.source == null ? null : logEntry.source.service }
                    }
                });
            }
            return mData;
        }

        /// <summary>
        /// Job type of a job: the kind of delivery its job info holds.
        /// </summary>
        private static string GetJobType(job_info job)
        {
            // The checks run in this order, so a job holding both email and fax info is reported
            // as email.
            if (job == null)
                return null;
            if (job.email_info != null)
                return "email";
            if (job.fax_info != null)
                return "fax";
            if (job.folder_info != null)
                return "folder";
            if (job.workflow_info != null)
                return "workflow";
            return null;
        }

        /// <summary>
        /// Time of an entry from its date and time; an entry without a readable time gets DateTime.MinValue.
        /// </summary>
        private static DateTime GetTimeStamp(timestamp time)
        {
            DateTime value;
            // The date and time texts are joined with a space and parsed with the invariant
            // culture, so the parse does not depend on the server's culture.
            if (time != null && DateTime.TryParse(time.date + " " + time.time, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return value;
            // MinValue stands for both a missing timestamp and an unreadable one, and callers
            // cannot tell these apart.
            return DateTime.MinValue;
        }
    }
}
