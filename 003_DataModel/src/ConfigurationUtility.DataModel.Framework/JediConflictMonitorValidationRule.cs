using System.Collections.Generic;
using System.Windows.Controls;
using IXVEVO.Mfp.App.Framework;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    ///   This validation rule is designed to know when a control has conflicts; as given by the ConflictMonitor
    /// </summary>
    /// <remarks>
    /// To use this class, add an instance to the Binding.ValidationRules collection on the control that you want to monitor for
    /// conflicts.  The risk in doing this however is that the model data won't be committed to the bound QuickSetContentDisplayModel object.
    /// To get around this problem, you can use a MultiBinding on the control to monitor both the IsDirty and HasConflict properties.
    /// </remarks>
    public partial class JediConflictMonitorValidationRule : ValidationRule, ICleanup
    {
        private IConflictMonitor _conflictMonitor;
        public IConflictMonitor ConflictMonitor
        {
            get { return _conflictMonitor; }
            set { _conflictMonitor = value; }
        }


        static InstanceTracer<JediConflictMonitorValidationRule> s_InstanceTracer;
        public static InstanceTracer<JediConflictMonitorValidationRule> InstanceTracer
        {
            get
            {
                if (s_InstanceTracer == null)
                {
                    s_InstanceTracer = new InstanceTracer<JediConflictMonitorValidationRule>();
                }

                return s_InstanceTracer;
            }
        }

        private string _conflictId;
        /// <summary>
        /// Name of the monitored control, under which the conflict monitor reports its conflicts.
        /// </summary>
        public string ConflictId
        {
            get { return _conflictId; }
            set { _conflictId = value; }
        }

        /// <summary>
        /// Invalid while the conflict monitor reports a conflict for the control; the result carries the conflict's message.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // Without a monitor (for instance after Cleanup) the control is always valid.
            if (_conflictMonitor != null)
            {
                // A fresh map per call, so an earlier conflict can't linger once the monitor stops
                // reporting it.
                Dictionary<string, ValidationError> errorConflictMap = new Dictionary<string, ValidationError>();
                _conflictMonitor.GetErrorState(_conflictId, ref errorConflictMap);
                // The keys are the messages, and only the first is returned. With several
                // conflicts, which message comes first depends on the Dictionary's key order,
                // which isn't specified.
                foreach (string message in errorConflictMap.Keys)
                {
                    return new ValidationResult(false, message);
                }
            }
            return ValidationResult.ValidResult;
        }

        /// <summary>
        /// Releases the conflict monitor.
        /// </summary>
        public void Cleanup()
        {
            // Drops the reference so the rule, still attached to its binding, no longer holds the
            // monitor.
            _conflictMonitor = null;
        }
    }
}
