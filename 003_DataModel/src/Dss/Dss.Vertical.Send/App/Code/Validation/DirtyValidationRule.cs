using System.Windows.Controls;

using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.Diagnostics;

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

        public ConstraintEngine ConstraintEngine { get; set; }

        public string PropertyName { get; set; }

        public static InstanceTracer<DirtyValidationRule> InstanceTracer { get; }
    }
}
