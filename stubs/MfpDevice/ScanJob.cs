// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Threading;
using OXPd.Common;
using OXPd.Domain.Job;
using OXPd.Domain.Statistics;
using OXPd.Faults;
using OXPd.Service.Scan;

namespace MfpDevice
{
    /// <summary>
    /// One scan job on the stand-in scanner: it scans the pages in the feeder one per time
    /// step, then processes and transmits them, and ends in the job log as Succeeded, or as
    /// Canceled when cancelled first.
    /// </summary>
    public class ScanJob
    {
        public readonly string Id = Guid.NewGuid().ToString();
        private readonly ScanTicket ticket;
        private readonly int pages;
        private readonly JobLog jobLog;
        private readonly DateTime started = DateTime.UtcNow;
        private readonly ScanJobStatus status = new ScanJobStatus();
        private readonly Timer timer;

        public ScanJob(ScanTicket ticket, int pages, int millisecondsPerImage, JobLog jobLog)
        {
            this.ticket = ticket;
            this.pages = pages;
            this.jobLog = jobLog;
            status.resultCode = ResultCode.Pending;
            status.isCancelable = true;
            // A timer drives the job here in place of a scanner, and each tick runs one step of
            // Advance. A job of n pages ends after n + 3 ticks: n ticks to scan, then one each to
            // start processing, to start transmitting and to finish. For example, 3 pages at 500
            // ms take 6 ticks, about 3 seconds.
            timer = new Timer(delegate { Advance(); }, null, millisecondsPerImage, millisecondsPerImage);
        }

        public bool IsDone
        {
            get
            {
                lock (status)
                {
                    return status.resultCode != ResultCode.Pending;
                }
            }
        }

        /// <summary>
        /// A copy of the job's status as it is now.
        /// </summary>
        public ScanJobStatus Status
        {
            get
            {
                lock (status)
                {
                    return Serializer<ScanJobStatus>.FromXml(Serializer<ScanJobStatus>.ToXml(status));
                }
            }
        }

        public void Cancel()
        {
            lock (status)
            {
                if (!status.isCancelable)
                {
                    throw DeviceFault.Create(FaultSubCode.IllegalOperation, "Scan job " + Id + " has ended and cannot be cancelled.");
                }
                status.cancelingState = ActivityState.Completed;
                Finish(ResultCode.Canceled);
            }
        }

        /// <summary>
        /// One time step: scan the next page, or process the scanned images, or transmit them.
        /// </summary>
        private void Advance()
        {
            lock (status)
            {
                if (status.resultCode != ResultCode.Pending)
                {
                    return;
                }
                if (status.scanningState != ActivityState.Completed && status.totalImagesScanned < pages)
                {
                    status.scanningState = ActivityState.Started;
                    status.totalImagesScanned++;
                }
                else if (status.scanningState != ActivityState.Completed)
                {
                    status.scanningState = ActivityState.Completed;
                    status.processingState = ActivityState.Started;
                }
                else if (status.processingState != ActivityState.Completed)
                {
                    status.totalImagesProcessed = status.totalImagesScanned;
                    status.processingState = ActivityState.Completed;
                    status.transmittingState = ActivityState.Started;
                }
                else
                {
                    status.totalImagesTransmitted = status.totalImagesProcessed;
                    status.transmittingState = ActivityState.Completed;
                    Finish(ResultCode.Succeeded);
                }
            }
        }

        private void Finish(ResultCode result)
        {
            status.resultCode = result;
            status.isCancelable = false;
            timer.Dispose();
            jobLog.Add(Id, CreateStatistics(result == ResultCode.Succeeded ? JobDoneStatus.Succeeded : JobDoneStatus.Canceled));
        }

        private JobStatisticsData CreateStatistics(JobDoneStatus doneStatus)
        {
            JobInfo jobInfo = new JobInfo();
            jobInfo.applicationName = "OXPd Scan";
            jobInfo.deviceJobName = "Scan " + Id;
            jobInfo.jobCategory = JobCategory.DigitalSend;
            jobInfo.jobDataSource = JobDataSource.Scanner;
            jobInfo.jobDestinations = new JobDestination[] { Destination(ticket.destination.uri) };
            jobInfo.jobStartedTimestamp = Stamp(started);
            jobInfo.jobPaused = ThreeStateBoolean.False;
            jobInfo.jobDoneTimestamp = Stamp(DateTime.UtcNow);
            jobInfo.jobDoneStatus = doneStatus;

            long images = status.totalImagesScanned;
            bool duplex = ticket.basicOptions != null && ticket.basicOptions.plexMode == PlexMode.Duplex;
            bool flatbed = ticket.basicOptions != null && ticket.basicOptions.mediaSource == MediaSource.Flatbed;
            ScanInfo scanInfo = new ScanInfo();
            scanInfo.totalSheets = duplex ? (images + 1) / 2 : images;
            scanInfo.simplexSheets = duplex ? 0 : scanInfo.totalSheets;
            scanInfo.duplexSheets = duplex ? scanInfo.totalSheets : 0;
            scanInfo.adfSheets = flatbed ? 0 : scanInfo.totalSheets;
            scanInfo.flatbedSheets = flatbed ? scanInfo.totalSheets : 0;

            JobStatisticsData data = new JobStatisticsData();
            data.jobInfo = jobInfo;
            data.scanInfo = scanInfo;
            return data;
        }

        private static JobDestination Destination(string uri)
        {
            Uri parsed = new Uri(uri);
            if (parsed.Scheme == Uri.UriSchemeFtp)
            {
                return JobDestination.Ftp;
            }
            return parsed.IsUnc ? JobDestination.NetworkFolder : JobDestination.Http;
        }

        private static Timestamp Stamp(DateTime time)
        {
            Timestamp stamp = new Timestamp();
            stamp.time = time;
            return stamp;
        }
    }
}
