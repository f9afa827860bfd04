using IXVEVO.Dss.App.Types;
using System.Collections.ObjectModel;
using System.Linq;

namespace IXVEVO.Dss.App.WorkflowTree
{
    public partial class FormNode : Node
    {
        /// <summary>
        /// Reference to the DSS Printer Preferences that will be used to determine without a doubt if the 'Default Values' prompt option is selected.
        /// This will prevent somebody from naming their prompt the same as the string that is checked against DssPrinterPreferences, and raising false events.
        /// </summary>
        public readonly static string DssPrinterPreferences = "Base Printer Capabilities"; // Note: Do not localize.

        /// <summary>
        /// Used to temporarily allow for old DSS Restore OXP Generation
        /// </summary>
        private static bool mRestoreMode = false;
        /// <summary>
        /// Static with no getter: one setting applies to every form in the process.
        /// </summary>
        public static bool RestoreMode { set { mRestoreMode = value; } }

        /// <summary>
        /// Known intents of this form (a scan-to-mobile-device intent makes it a Hawk form).
        /// </summary>
        public Collection<KnownFormIntent> Intent { get; } = new Collection<KnownFormIntent>();

        /// <summary>
        /// Whether a metadata file is sent with the scans of this form.
        /// </summary>
        public bool IsMetadataEnabled { get; set; }

        /// <summary>
        /// This is the correct form xml for this job.
        /// </summary>
        public string FormOxpdData
        {
            // Null until GenerateOxp runs; it then holds the last generated form element.
            get;
            private set;
        }

        /// <summary>
        /// Generate the form oxpd of this job.
        /// </summary>
        /// <returns>Oxpd string</returns>
        public override string GenerateOxp()
        {
            // The form element is written without children, whatever nodes the form holds.
            FormOxpdData = GenerateOxpElement("form", Enumerable.Empty<Node>());
            return FormOxpdData;
        }
    }
}
