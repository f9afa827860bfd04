using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Controls;
using IXVEVO.Common.System.ConstraintEngine;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public partial class QuickSetNameValidation : ValidationRule
    {
        #region local data

        /// <summary>
        /// The collection bound to the datagrid being validated.
        /// </summary>
        private ObservableCollection<QuickSetDataModel> _quickSetCollection;

        /// <summary>
        /// Internal string containing the text that was last said to be correct.
        /// </summary>
        private string _thisNameOk;

        /// <summary>
        /// Created on first use and shared by every rule. "ScanQuickSetMissingNameConflict" is the
        /// conflict's id, and its text comes from the resources.
        /// </summary>
        static ConstraintConflict _nameRequiredConflict = null;
        public static ConstraintConflict NameRequiredConflict
        {
            get
            {
                if ( null == _nameRequiredConflict )
                {
                    _nameRequiredConflict =
                        new ConstraintConflict(
                            "ScanQuickSetMissingNameConflict",
                            IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.Properties.Resources.ScanQuickSetMissingNameConflict,
                            IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.Properties.Resources.ScanQuickSetMissingNameConflictDetail );
                }

                return ( _nameRequiredConflict );
            }
        }

        static ConstraintConflict _duplicateNameConflict = null;
        public static ConstraintConflict DuplicateNameConflict
        {
            get
            {
                if ( null == _duplicateNameConflict )
                {
                    _duplicateNameConflict =
                        new ConstraintConflict(
                            "ScanQuickSetDuplicateNameConflict",
                            IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.Properties.Resources.ScanQuickSetDuplicateNameConflict,
                            IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.Properties.Resources.ScanQuickSetDuplicateNameConflictDetail );
                }

                return ( _duplicateNameConflict );
            }
        }

        #endregion local data

        /// <summary>
        /// Creates the rule for the names of the quick sets of <paramref name="quickSetCollection"/>.
        /// </summary>
        public QuickSetNameValidation(ObservableCollection<QuickSetDataModel> quickSetCollection)
        {
            _quickSetCollection = quickSetCollection;
        }

        /// <summary>
        /// A quick set name must be given and must not be the name of another quick set of the collection. The name
        /// last found correct stays correct (the quick set being edited holds it itself).
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // The name is trimmed first. "  " counts as missing, and "Scan " is checked as "Scan".
            string name = value == null ? null : value.ToString().Trim();
            if (String.IsNullOrEmpty(name))
            {
                return new ValidationResult(false, NameRequiredConflict);
            }
            // Compared ignoring case in the current culture, so "scan" passes when "Scan" was
            // accepted before.
            if (String.Equals(name, _thisNameOk, StringComparison.CurrentCultureIgnoreCase))
            {
                return ValidationResult.ValidResult;
            }
            // With no collection, only the required check applies.
            if (_quickSetCollection != null && IsNameInUse(_quickSetCollection, name))
            {
                return new ValidationResult(false, DuplicateNameConflict);
            }
            // Remembered only after passing both checks. A rejected name never replaces the
            // accepted one.
            _thisNameOk = name;
            return ValidationResult.ValidResult;
        }

        /// <summary>
        /// True when a quick set of <paramref name="quickSets"/> has the name <paramref name="name"/> (case ignored).
        /// </summary>
        public static bool IsNameInUse(IEnumerable<QuickSetDataModel> quickSets, string name)
        {
            foreach (QuickSetDataModel quickSet in quickSets)
            {
                // Null entries are skipped. The comparison follows the current culture, so case
                // folding can differ between cultures.
                if (quickSet != null && String.Equals(name, quickSet.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
