using System;
using System.Collections.Generic;

using System.Windows.Controls;

using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class QuickSetDataModel : DataModel
    {
        private HPTrace _trace;

        private QuickSetSettingsBinding _quickSetSettingsBinding;
        private CommonJobSettingsBinding _commonJobSettingsBinding;

        /// <summary>
        /// Protected, so derived quick-set models can use the same Hidden/Visible converter.
        /// </summary>
        protected BooleanToHiddenVisibility _visibilityConverter;

        private Expander _quickSetSettingsExpander;
        private Expander _fileSettingsExpander;

        private List<string> _quickSetSettingsControlsPossiblyInConflict;
        private List<string> _fileSettingsControlsPossiblyInConflict;

        /// <summary>
        /// Keyed by expander. Each value is a list of control names, of the same kind as the two
        /// lists above.
        /// </summary>
        private Dictionary<Expander, List<string>> _expanderConflicts;

        private string _name;
        private string _description;

        /// <summary>
        /// Creates the quick set with its quick-set (scan profile) binding and its common job settings binding.
        /// </summary>
        public QuickSetDataModel()
        {
            _trace = new HPTrace(HPTrace.ConfigurationUtility, "QuickSetDataModel");
            _quickSetSettingsBinding = new QuickSetSettingsBinding();
            _commonJobSettingsBinding = new CommonJobSettingsBinding();
            _visibilityConverter = new BooleanToHiddenVisibility();
            _quickSetSettingsControlsPossiblyInConflict = new List<string>();
            _fileSettingsControlsPossiblyInConflict = new List<string>();
            _expanderConflicts = new Dictionary<Expander, List<string>>();
        }

        public QuickSetSettingsBinding QuickSetSettings { get { return _quickSetSettingsBinding; } }
        public CommonJobSettingsBinding CommonJobSettings { get { return _commonJobSettingsBinding; } }

        /// <summary>
        /// Name of the quick set as edited, until it is finalized into the quick set itself.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                // Raises the change on every set, even when the name is the same.
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Description of the quick set as edited, until it is finalized into the quick set itself.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                OnPropertyChanged("Description");
            }
        }

        public override Boolean Dirty
        {
            // Only the two bindings count. Editing Name or Description never makes the quick set
            // dirty.
            get { return _quickSetSettingsBinding.Dirty || _commonJobSettingsBinding.Dirty; }
        }
    }
}
