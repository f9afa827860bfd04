using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class QuickSetDataModel : DataModel
    {
        private HPTrace _trace;

        private QuickSetSettingsBinding _quickSetSettingsBinding;
        private CommonJobSettingsBinding _commonJobSettingsBinding;

        protected BooleanToHiddenVisibility _visibilityConverter;

        private Expander _quickSetSettingsExpander;
        private Expander _fileSettingsExpander;

        private List<string> _quickSetSettingsControlsPossiblyInConflict;
        private List<string> _fileSettingsControlsPossiblyInConflict;

        private Dictionary<Expander, List<string>> _expanderConflicts;

        public QuickSetSettingsBinding QuickSetSettings { get; }
        public CommonJobSettingsBinding CommonJobSettings { get; }

        public override Boolean Dirty
        {
            get;
        }
    }
}
