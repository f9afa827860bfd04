/*
 * Queries one device in a fixed order, each step with its own messenger disposed by its using
 * block: device identity, job statistics, registering a top-level button, then a certificate
 * import, export and remove round trip. Errors thrown by a messenger are not caught, so they end
 * the run. The exit code is 2 for a wrong argument count, 0 when the exported certificates contain
 * the imported bytes, and 1 otherwise.
 */
using System;
using System.Linq;
using OXPd.Common;
using OXPd.Domain.Statistics;
using OXPd.Helpers;
using OXPd.Service.DeviceInfo;
using OXPd.Service.Statistics;
using OXPd.Service.UIConfiguration;

namespace OXPdExample
{
    /// <summary>
    /// Uses the OXPd messengers against a device over http (port 57627):
    /// mono OXPdExample.exe host adminPassword certificate.cer
    /// It reads the device identity, lists the job statistics, registers a top-level button
    /// and round-trips the certificate (import, export, remove).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any count other than three prints the usage and returns 2 before the device is
            // contacted.
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: OXPdExample host adminPassword certificate.cer");
                return 2;
            }
            string host = args[0];
            string adminPassword = args[1];
            // The file is read before any device call, so a missing or unreadable file stops the
            // run before anything is sent.
            byte[] certificate = System.IO.File.ReadAllBytes(args[2]);

            // Unlike the three later messengers, this one is created without the admin password.
            using (DeviceInfoMessenger deviceInfo = new DeviceInfoMessenger(host, false))
            {
                ManufacturerInfo manufacturer = deviceInfo.GetManufacturerInfo();
                Console.WriteLine("Device: " + manufacturer.modelName + ", serial " + manufacturer.deviceSerialNumber + ", firmware " + manufacturer.firmwareVersion);
                Console.WriteLine("Customer: " + deviceInfo.GetCustomerInfo());
            }

            using (StatisticsMessenger statistics = new StatisticsMessenger(host, false, adminPassword))
            {
                // A null job list is treated as empty, so the count prints 0 and the loop is
                // skipped.
                JobIdByOrdinal[] jobs = statistics.GetJobList() ?? new JobIdByOrdinal[0];
                Console.WriteLine("Job statistics: " + jobs.Length + " job(s)");
                foreach (JobIdByOrdinal job in jobs)
                {
                    // Each job is fetched with its own request, using the ordinal taken from the
                    // list.
                    JobInfo info = statistics.GetJobDataWithTranslation(job.ordinal).jobInfo;
                    Console.WriteLine("  #" + job.ordinal + " " + info.deviceJobName + ": " + info.jobCategory + ", " + info.jobDoneStatus);
                }
            }

            using (UIConfigurationMessenger ui = new UIConfigurationMessenger(host, false, adminPassword))
            {
                TopLevelButtonRecord button = new TopLevelButtonRecord();
                button.id = "ixvevo-oxpd-example";
                button.title = new LocalizedString[] { new LocalizedString { code = "en", value = "IXVEVO Example" } };
                button.browserTarget = new BrowserTarget { webApplication = new WebResource { uri = "http://" + host + "/ixvevo-oxpd-example", binding = Binding.Plain } };
                ui.RegisterTopLevelButton(button);
                // Only the id of each record is printed, joined with commas.
                Console.WriteLine("Top-level buttons: " + string.Join(", ", ui.GetTopLevelButtonRecords().Select(record => record.id)));
            }

            using (CertificateManagementMessenger certificates = new CertificateManagementMessenger(host, false, adminPassword))
            {
                certificates.ImportCertificate(certificate);
                // A null export counts as no certificates. SequenceEqual compares byte by byte, so
                // a match needs the same length and content as the file read.
                bool exported = (certificates.ExportCertificates() ?? new byte[0][]).Any(held => held.SequenceEqual(certificate));
                // Removal runs whether or not the export matched, so the device does not keep the
                // certificate unless this call throws.
                certificates.RemoveCertificate(certificate);
                Console.WriteLine("Certificate " + ByteArrayHelpers.ByteArraySize(certificate) + ": imported, " + (exported ? "exported" : "NOT exported") + ", removed");
                // Returning inside the using block still disposes the messenger.
                return exported ? 0 : 1;
            }
        }
    }
}
