/*
 * Holds per-channel job counts for a dashboard: device-embedded e-mail, fax and folder, DSS
 * e-mail, fax and folder, SharePoint and workflow, each split into success, others, failed and
 * total. The counts are readable by anyone but set only from inside this assembly, and they start
 * at 0. Two private sums, one over the DSS-side totals and one over the embedded totals, feed
 * IsEmpty. IsEmpty is true only when both sums are zero and the nine DSS e-mail, fax and folder
 * success, others and failed counts are also zero.
 */
using System;
using System.Collections.Generic;

namespace IXVEVO.Dss.App.DssLogManager
{
    public partial class DashBoard
    {
        /// <summary>
        /// The properties in this list are plain ints with no checks, so negative or inconsistent
        /// values pass through and go straight into the sums below.
        /// </summary>
        public int EmbeddedEmailSuccess
        {
            get; internal set;
        }
        public int EmbeddedEmailOthers
        {
            get;
            internal set;
        }
        public int EmbeddedEmailFailed
        {
            get;
            internal set;
        }
        public int EmbeddedEmailTotal
        {
            get;
            internal set;
        }
        public int EmbeddedFaxSuccess
        {
            get;
            internal set;
        }
        public int EmbeddedFaxOthers
        {
            get;
            internal set;
        }
        public int EmbeddedFaxTotal
        {
            get;
            internal set;
        }
        public int EmbeddedFaxFailed
        {
            get;
            internal set;
        }
        public int EmbeddedFolderSuccess
        {
            get;
            internal set;
        }
        public int EmbeddedFolderOthers
        {
            get;
            internal set;
        }
        public int EmbeddedFolderTotal
        {
            get;
            internal set;
        }
        public int EmbeddedFolderFailed
        {
            get;
            internal set;
        }
        public int DSSEmailSuccess
        {
            get;
            internal set;
        }
        public int DSSEmailOthers
        {
            get;
            internal set;
        }
        public int DSSEmailFailed
        {
            get;
            internal set;
        }
        public int DSSEmailTotal
        {
            get;
            internal set;
        }
        public int DSSFaxSuccess
        {
            get;
            internal set;
        }
        public int DSSFaxOthers
        {
            get;
            internal set;
        }
        public int DSSFaxTotal
        {
            get;
            internal set;
        }
        public int DSSFaxFailed
        {
            get;
            internal set;
        }
        public int DSSFolderSuccess
        {
            get;
            internal set;
        }
        public int DSSFolderOthers
        {
            get;
            internal set;
        }
        public int DSSFolderTotal
        {
            get;
            internal set;
        }
        public int DSSFolderFailed
        {
            get;
            internal set;
        }
        public int SharePointTotal
        {
            get;
            internal set;
        }
        public int SharePointFailed
        {
            get;
            internal set;
        }
        public int SharePointSuccess
        {
            get;
            internal set;
        }
        public int SharePointOthers
        {
            get;
            internal set;
        }
        public int WorkflowTotal
        {
            get;
            internal set;
        }
        public int WorkflowFailed
        {
            get;
            internal set;
        }
        public int WorkflowSuccess
        {
            get;
            internal set;
        }
        public int WorkflowOthers
        {
            get;
            internal set;
        }
        /// <summary>
        /// Jobs of the DSS: e-mail, fax, folder, SharePoint and workflow.
        /// </summary>
        private int Total
        {
            // Adds the five DSS-side totals, for example e-mail 3, fax 0, folder 2, SharePoint 1
            // and workflow 0 give 6.
            get { return DSSEmailTotal + DSSFaxTotal + DSSFolderTotal + SharePointTotal + WorkflowTotal; }
        }
        /// <summary>
        /// Jobs of the devices' embedded e-mail, fax and folder.
        /// </summary>
        private int embedeedTotal
        {
            get { return EmbeddedEmailTotal + EmbeddedFaxTotal + EmbeddedFolderTotal; }
        }
        public bool IsEmpty
        {
            get
            {
                // Both sums are evaluated because the non-short-circuit & is used. Only the totals
                // of the embedded, SharePoint and workflow channels are consulted, not their
                // success, others or failed counts.
                if ((Total == 0) & (embedeedTotal == 0))
                {
                    // Even with every total at zero, DSSFaxFailed = 1 makes one nested check fail,
                    // so control falls through to return false.
                    if ((DSSEmailSuccess == 0) && (DSSEmailOthers == 0) && (DSSEmailFailed == 0))
                        if ((DSSFaxSuccess == 0) && (DSSFaxOthers == 0) && (DSSFaxFailed == 0))
                            if ((DSSFolderSuccess == 0) && (DSSFolderOthers == 0) && (DSSFolderFailed == 0))
                            {
                                return true;
                            }
                }
                return false;
            }
        }
        /// <summary>
        /// These per-instance lists are declared here; no code in this part of the partial class
        /// fills or reads them.
        /// </summary>
        private List<DssDeviceJobLogEntry> entries;
        private List<Tuple<string, string, string, int>> quickFacts;
        private List<string> jobTypes;
        private List<string> jobCompletionStatuses;
        private List<string> processedBy;
    }
}
