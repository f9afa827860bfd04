using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.ScanToEmail;
using IXVEVO.Common.System.Security;
using IXVEVO.Mfp.App.Framework.Contexts;
using IXVEVO.Mfp.Framework.MacroService;
using IXVEVO.Mfp.Pja.Jobs.Email;
using IXVEVO.Mfp.Pja.Jobs.ScanToEmail;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Expands macros within a string.
    /// </summary>
    /// <para>Currently it handles only %F and %Y macros because of the DSS macro scope agreement that defines that only %F and %Y should be expanded.</para>
    [ValueConversion(typeof(string), typeof(string))]
    public partial class MacroExpander : IValueConverter
    {
        /// <summary>
        /// Whether to keep unexpanded macros in the result string.<br />
        /// If false, unexpanded macros will be replaced with an empty string.
        /// </summary>
        private bool _keepUnexpandedMacros;

        /// <summary>
        /// MacroContexts instance used for macro resolving.
        /// </summary>
        private MacroContexts _macroInstanceData;

        /// <summary>
        /// IMacroResolver instance for macro resolving.
        /// </summary>
        private IMacroResolver _macroResolver;

        /// <summary>
        /// IJobSecurityContext instance for macro resolving.
        /// </summary>
        private IJobSecurityContext _jobSecurityContext;

        /// <summary>
        /// IAttachmentSettings instance for macro resolving.
        /// </summary>
        private IAttachmentSettings _attachmentSettings;
    }
}
