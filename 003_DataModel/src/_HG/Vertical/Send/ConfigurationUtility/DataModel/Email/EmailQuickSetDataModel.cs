/*
 * Data model of an e-mail quick set. It holds the quick set's e-mail settings binding and a loaded
 * copy of it, the expander that shows them, the names of controls that may be in conflict and a
 * conflict helper and monitor. Dirty and HasErrorConflict are answered by the settings binding and
 * the conflict helper alone.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using IXVEVO.Mfp.Pja.Document.Transform;
using IXVEVO.Mfp.Pja.Jobs;
using IXVEVO.Dss.App.ConfigurationUtility.Common;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.Pja.Jobs.Email;
using IXVEVO.Dss.App.ConfigurationUtility.RTE.Framework.FileSystemProxy;
using Microsoft.Win32;
using Data = IXVEVO.Mfp.Pja.Types.Data;
using System.Windows;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Send.DigitalSending;
using IXVEVO.Common.System.Collections;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Common.Services;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.PhoneBook;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Framework.CommandSets.Device.StatusQuery;
using IXVEVO.Mfp.Pja.Types.DataDictionary;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.ConstraintEngine;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Email
{
    public class EmailQuickSetDataModel : QuickSetDataModel
    {
        private const string EMAIL_QUICKSET_SETTINGS_KEY = "EmailQuickSetDataModel";
        private HPTrace _trace;

        #region Backing Fields

        private EmailSettingsBinding _emailSettingsBinding;
        private EmailSettingsBinding _loadedSettings;

        private Expander _emailSettingsExpander;

        private List<string> _emailSettingsControlsPossiblyInConflict;

        private Dictionary<Expander, List<string>> _expanderConflicts;

        private DataModelConflictHelper _conflictHelper;

        private IConflictMonitor _emailQuickSetConflictMonitor;

        #endregion

        # region Public Properties
        public IConflictMonitor EmailQuickSetConflictMonitor
        {
            get { return _emailQuickSetConflictMonitor; }
        }

        public EmailSettingsBinding EmailSettings { get { return _emailSettingsBinding; } }

        public override bool HasErrorConflict
        {
            get
            {
                return _conflictHelper.HasErrorConflict;
            }
        }

        /// <summary>
        /// A plain auto-property: setting it raises no change notification, so a bound view does
        /// not follow it by itself.
        /// </summary>
        public bool OKButtonEnabled { get; set; }

        #endregion

        #region Properties

        public override bool Dirty
        {
            // Only the e-mail settings binding counts, so a change elsewhere in the quick set does
            // not make this model dirty. The binding must exist before Dirty is read.
            get
            {
                return _emailSettingsBinding.Dirty;
            }
        }

        #endregion

    }
}
