// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System.Collections.Generic;
using System.Xml;
using OXPd.Common;
using OXPd.Domain.Statistics;
using OXPd.Faults;
using OXPd.Service.Statistics;

namespace MfpDevice
{
    /// <summary>
    /// The device's job log: each finished job's statistics, kept as the XML the device hands
    /// out, under an ordinal that grows by one per job.
    /// </summary>
    public class JobLog
    {
        private readonly List<JobIdByOrdinal> jobs = new List<JobIdByOrdinal>();
        private readonly Dictionary<uint, XmlElement> dataByOrdinal = new Dictionary<uint, XmlElement>();

        public void Add(string jobId, JobStatisticsData data)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(Serializer<JobStatisticsData>.ToXml(data));
            lock (jobs)
            {
                JobIdByOrdinal entry = new JobIdByOrdinal();
                entry.ordinal = (uint)jobs.Count + 1;
                entry.jobId = jobId;
                jobs.Add(entry);
                dataByOrdinal.Add(entry.ordinal, document.DocumentElement);
            }
        }

        public JobIdByOrdinal[] Jobs
        {
            get
            {
                lock (jobs)
                {
                    return jobs.ToArray();
                }
            }
        }

        public XMLElementContainer GetData(uint ordinal)
        {
            lock (jobs)
            {
                XmlElement data;
                if (!dataByOrdinal.TryGetValue(ordinal, out data))
                {
                    throw DeviceFault.Create(FaultSubCode.InvalidParameter, "The job log holds no job with ordinal " + ordinal + ".");
                }
                XMLElementContainer container = new XMLElementContainer();
                container.Any = new XmlElement[] { data };
                return container;
            }
        }
    }
}
