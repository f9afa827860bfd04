using System.Globalization;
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
    public partial class DirtyValidationRule : ValidationRule, ICleanup
    {
        private HPTrace _trace = new HPTrace();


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
        private string _comparisionProperty;

        /// <summary>
        /// Hashing Key for Comparison
        /// </summary>
        private string _comparisonInstanceKey;

        /// <summary>
        /// Comparison Logic for Display Entry Matching
        /// </summary>
        IDirtyValidationRuleComparer _comparer;

        /// <summary>
        /// Option to treat null or empty string as equal
        /// </summary>
        private bool _treatNullOrEmptyStringAsEqual;

        static InstanceTracer<DirtyValidationRule> s_InstanceTracer;

        #endregion


        #region Local Properties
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


        IXVEVO.Common.System.Diagnostics.HPTrace Trace
        {
            get { return _trace; }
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
        /// Property of the loaded instance compared with the control's value.
        /// </summary>
        public string ComparisonProperty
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

        /// <summary>
        /// Whether null and an empty string count as the same value.
        /// </summary>
        public bool TreatNullOrEmptyStringAsEqual
        {
            get { return _treatNullOrEmptyStringAsEqual; }
            set { _treatNullOrEmptyStringAsEqual = value; }
        }

        #endregion

        /// <summary>
        /// Creates the rule and hands it to the InstanceTracer.
        /// </summary>
        public DirtyValidationRule()
        {
            // Every instance is registered with the shared InstanceTracer.
            InstanceTracer.Add(this);
        }

        /// <summary>
        /// Puts the control in the DirtyMap when its value differs from the loaded value, takes it out otherwise.
        /// The value itself is always valid.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // With no comparer (for instance after Cleanup) the dirty map is left untouched.
            if (_comparer != null)
            {
                object loadedValue = _comparer.GetComparisonValue(_comparisionProperty, _comparisonInstanceKey);
                // Also called when the values match, which takes the control back out of the map.
                UpdateDirtyMap(_dirtyMap, _controlName, !IsSameValue(value, loadedValue, _treatNullOrEmptyStringAsEqual));
            }
            return ValidationResult.ValidResult;
        }

        /// <summary>
        /// Releases the data model this rule refers to.
        /// </summary>
        public void Cleanup()
        {
            _comparer = null;
            _dirtyMap = null;
        }

        /// <summary>
        /// Compares a control's value with the loaded value (as text when the types differ).
        /// </summary>
        internal static bool IsSameValue(object value, object loadedValue, bool treatNullOrEmptyStringAsEqual)
        {
            // Applies only when both sides are null or strings. Null and "" count as equal, but ""
            // against an int 0 does not, since 0 isn't a string.
            if (treatNullOrEmptyStringAsEqual && string.IsNullOrEmpty(value as string) && string.IsNullOrEmpty(loadedValue as string)
                && (value == null || value is string) && (loadedValue == null || loadedValue is string))
            {
                return true;
            }
            // One null side differs from any value; two nulls are the same.
            if (value == null || loadedValue == null)
            {
                return value == loadedValue;
            }
            // Equals is tried first, then the text of each side. Int 5 and long 5L differ by
            // Equals but both read "5", and the number 5 and the string "5" also count as the
            // same. ToString follows the current culture, so 1.5 may read "1,5".
            return value.Equals(loadedValue) || value.ToString() == loadedValue.ToString();
        }

        /// <summary>
        /// Adds or removes <paramref name="controlName"/> in the dirty map.
        /// </summary>
        internal static void UpdateDirtyMap(ObservableCollection<string> dirtyMap, string controlName, bool dirty)
        {
            // A null map or control name makes this a no-op.
            if (dirtyMap == null || controlName == null)
            {
                return;
            }
            // The Contains check keeps at most one entry per control name.
            if (dirty && !dirtyMap.Contains(controlName))
            {
                dirtyMap.Add(controlName);
            }
            else if (!dirty)
            {
                // Removing a name that isn't there is harmless; Remove just returns false.
                dirtyMap.Remove(controlName);
            }
        }

    }
}
