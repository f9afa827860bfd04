using System.Globalization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    ///   This validation rule is designed to know when a control is Dirty; ie currently has a different value than the original loaded value.
    /// </summary>
    /// <remarks>
    /// To use this class, add an instance to the Binding.ValidationRules collection on the control that you want to monitor.
    /// </remarks>
    public partial class DirtyValidationMultiBinding : ValidationRule, ICleanup
    {
        private static HPTrace _trace = new HPTrace();


        #region Local Attributes

        /// <summary>
        /// Name of the control being monitored
        /// </summary>
        private string _controlName;

        /// <summary>
        /// ObservableCollection that the monitored control will have an entry in
        /// </summary>
        private ObservableCollection<string> _dirtyMap;

        /// <summary>
        /// PropertyName that we will use to a comparison
        /// </summary>
        private List<string> _comparisionProperty;

        /// <summary>
        /// Hashing Key for Comparison
        /// </summary>
        private string _comparisonInstanceKey;

        /// <summary>
        /// Comparison Logic for Display Entry Matching
        /// </summary>
        IDirtyValidationRuleComparer _comparer;

        static InstanceTracer<DirtyValidationRule> s_InstanceTracer;

        #endregion


        #region Local Properties

        static HPTrace Trace
        {
            get { return _trace; }
        }

        public static InstanceTracer<DirtyValidationRule> InstanceTracer
        {
            get
            {
                if (s_InstanceTracer == null)
                {
                    s_InstanceTracer = new InstanceTracer<DirtyValidationRule>();
                }

                return s_InstanceTracer;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Name of the monitored control, the entry it has in the DirtyMap while dirty.
        /// </summary>
        public string ControlName
        {
            get { return _controlName; }
            set { _controlName = value; }
        }

        /// <summary>
        /// The data model's DirtyMap.
        /// </summary>
        public ObservableCollection<string> DirtyMap
        {
            get { return _dirtyMap; }
            set { _dirtyMap = value; }
        }

        /// <summary>
        /// Properties of the loaded instance compared with the bound values, in binding order.
        /// </summary>
        public List<string> ComparisonProperty
        {
            get { return _comparisionProperty; }
            set { _comparisionProperty = value; }
        }

        /// <summary>
        /// Key of the loaded instance in the comparer.
        /// </summary>
        public string ComparisonInstanceKey
        {
            get { return _comparisonInstanceKey; }
            set { _comparisonInstanceKey = value; }
        }

        /// <summary>
        /// The data model giving the loaded values.
        /// </summary>
        public IDirtyValidationRuleComparer Comparer
        {
            get { return _comparer; }
            set { _comparer = value; }
        }

        #endregion

        /// <summary>
        /// Puts the control in the DirtyMap when one of the bound values differs from its loaded value.
        /// The values themselves are always valid.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Without a comparer (for instance after Cleanup) or a property list, the dirty map is
            // left untouched.
            if (_comparer != null && _comparisionProperty != null)
            {
                // An object[] is compared element by element. Any other value is treated as a
                // one-element array.
                object[] values = value as object[] ?? new object[] { value };
                bool dirty = false;
                // Pairs values and properties by index up to the shorter list. Three values
                // against two properties compare only the first two.
                for (int i = 0; i < values.Length && i < _comparisionProperty.Count; i++)
                {
                    object loadedValue = _comparer.GetComparisonValue(_comparisionProperty[i], _comparisonInstanceKey);
                    // One differing value makes the control dirty. Null and an empty string count
                    // as different here.
                    dirty |= !DirtyValidationRule.IsSameValue(values[i], loadedValue, false);
                }
                // Called when clean as well, so a control whose values return to the loaded ones
                // leaves the map.
                DirtyValidationRule.UpdateDirtyMap(_dirtyMap, _controlName, dirty);
            }
            // Always valid, so the dirty check never stops a value from reaching its source.
            return ValidationResult.ValidResult;
        }

        /// <summary>
        /// Releases the data model this rule refers to.
        /// </summary>
        public void Cleanup()
        {
            // Drops the references so the rule, still attached to its binding, no longer holds the
            // data model. Validate then does nothing.
            _comparer = null;
            _dirtyMap = null;
        }

    }
}
