using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.Services.Framework;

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
    }
}
