using IXVEVO.Dss.App.DssLogManager;
using IXVEVO.Dss.App.ServerUsage.AdpStructures;
using IXVEVO.Dss.App.ServerUsage.Collectors;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace IXVEVO.Dss.App.ServerUsage.ADPComponent
{
    /// <summary>
    /// Work handler for the usage-data instruction. It sends the valid usage reports and deletes
    /// them after they are published.
    /// </summary>
    public class GetUsageDataHandler : IWorkHandler
    {
        private const String callerType = "GetUsageDataHandler";
        /// <summary>
        /// Only Disable sets this flag and nothing resets it, so a disabled handler does nothing on
        /// every later call.
        /// </summary>
        private Boolean isDisabled;
        private string payloadPath;
        private List<string> fileEntries;
        private List<string> filestoClean;
        private string usageSchemaPath;

        /// <summary>
        /// Creates the handler of the usage-data instruction.
        /// </summary>
        /// <param name="payloadPath">Folder the server-usage collection writes its usage reports (*.xml) to.</param>
        /// <param name="usageSchemaPath">Schema a usage report must follow to be sent.</param>
        public GetUsageDataHandler(string payloadPath, string usageSchemaPath)
        {
            this.payloadPath = payloadPath;
            this.usageSchemaPath = usageSchemaPath;
        }

        /// <summary>
        /// Sends the usage reports waiting in the payload folder: each report valid against the usage schema goes
        /// into the session's results, the results are published, and the sent reports are removed. A report that
        /// is not valid stays where it is.
        /// </summary>
        /// <param name="serverSession">Session of the instruction.</param>
        public void DoWork(IServerSession serverSession)
        {
            if (isDisabled)
            {
                return;
            }
            // Only *.xml files directly in the payload folder are read, not those in subfolders.
            // Both lists are rebuilt on each call, so nothing carries over from the last run.
            fileEntries = new List<string>(Directory.GetFiles(payloadPath, "*.xml"));
            filestoClean = new List<string>();
            XmlReaderSettings settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            // A null target namespace takes the namespace declared in the schema file itself.
            settings.Schemas.Add(null, usageSchemaPath);
            // Results may already hold entries, and the new reports are appended to them.
            if (serverSession.Results == null)
            {
                serverSession.Results = new AdpCollectionResults();
            }
            foreach (string file in fileEntries)
            {
                XmlDocument report = new XmlDocument();
                try
                {
                    using (XmlReader reader = XmlReader.Create(file, settings))
                    {
                        report.Load(reader);
                    }
                }
                catch (XmlException)
                {
                    // A malformed report is skipped and left on disk, so it is read again on every
                    // later call.
                    continue;
                }
                catch (XmlSchemaValidationException)
                {
                    // A report that fails the schema is also left on disk and is retried on every
                    // later call.
                    continue;
                }
                // The file name without its folder is the key, and the report's root element is
                // the value.
                serverSession.Results.Values.Add(new KeyValuePair<string, object>(Path.GetFileName(file), report.DocumentElement));
                filestoClean.Add(file);
            }
            // With nothing valid to send, Publish is not called and no file is deleted.
            if (filestoClean.Count == 0)
            {
                return;
            }
            // Publish runs before any file is deleted. If Publish throws, every report stays on
            // disk for the next run.
            serverSession.Publish();
            foreach (string file in filestoClean)
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// No more usage data is sent by this handler.
        /// </summary>
        public void Disable()
        {
            isDisabled = true;
        }
    }
}
