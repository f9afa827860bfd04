using System.Windows.Controls;

using IXVEVO.Common.System.ConstraintEngine;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Use <code>JediConstraintEngineRule</code> to ensure that an attribute and child attributes
    /// are accurate in a constraint.
    /// </summary>
    public class JediConstraintEngineRule : ValidationRule, ICleanup
    {
        private ConstraintEngine _constraintEngine;
        private string _propertyName;

        private static InstanceTracer<DirtyValidationRule> s_InstanceTracer;

        public ConstraintEngine ConstraintEngine { get { return _constraintEngine; } set { _constraintEngine = value; } }

        public string PropertyName { get { return _propertyName; } set { _propertyName = value; } }

        /// <summary>
        /// Created on first read.
        /// </summary>
        public static InstanceTracer<DirtyValidationRule> InstanceTracer { get { return s_InstanceTracer ?? (s_InstanceTracer = new InstanceTracer<DirtyValidationRule>()); } }

        /// <summary>
        /// Invalid while the constraint engine locks the property; the result names the property.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // Any engine that supports Lock makes every value invalid, whatever the value is. The
            // error content is the property name, not a message.
            if (_constraintEngine != null && _constraintEngine.Supports(ConstraintEngineFeatures.Lock))
            {
                return new ValidationResult(false, _propertyName);
            }
            return ValidationResult.ValidResult;
        }

        /// <summary>
        /// Releases the constraint engine.
        /// </summary>
        public void Cleanup()
        {
            // After this call Validate always passes.
            _constraintEngine = null;
        }

    }
}
