using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// This class consolidates some common conflict handling code so that dirty checking work can be kept to 
    /// a minimum, and factors out the require definitions into this central class so that changes to 
    /// behaviour of conflict monitoring and dirty checking can be managed centrally.
    /// </summary>
    public class DataModelConflictHelper
    {
        private HPTrace _trace;
        private DataModel _dataModel;


        /// <summary>
        /// Created on first use and shared by every helper. The constraint localization helper and
        /// the monitor factory below are built on it, in that order.
        /// </summary>
        private static LocalizationProvider _localizationProvider;
        public static LocalizationProvider StaticLocalizationProvider
        {
            get
            {
                if ( _localizationProvider == null )
                {
                    _localizationProvider = new LocalizationProvider();
                }
                return _localizationProvider;
            }
        }

        private static IConstraintLocalizationHelper _localizationHelper;
        private static IConstraintLocalizationHelper StaticConstraintLocalizationHelper
        {
            get
            {
                if ( _localizationHelper == null )
                {
                    _localizationHelper = new ConstraintLocalizationHelper(StaticLocalizationProvider);
                }
                return _localizationHelper;
            }
        }


        /// <summary>
        /// Needs StaticConstraintLocalizationHelper, which in turn needs
        /// StaticLocalizationProvider.
        /// </summary>
        private static ConflictMonitorFactory _conflictMonitorFactory;
        private static ConflictMonitorFactory StaticConflictMonitorFactory
        {
            get
            {
                if ( _conflictMonitorFactory == null )
                {
                    _conflictMonitorFactory = new ConflictMonitorFactory( StaticConstraintLocalizationHelper );
                }
                return _conflictMonitorFactory;
            }
        }

        /// <summary>
        /// Every helper created (weakly held), for the controls of the quick sets of a kind.
        /// </summary>
        private static readonly List<WeakReference> s_helpers = new List<WeakReference>();

        private Dictionary<string, BindingExpressionBase> _monitoredBindingExpressions;
        public Dictionary<string, BindingExpressionBase> MonitoredBindingExpressions { get { return _monitoredBindingExpressions; } }

        private List<IConflictMonitor> _conflictMonitors;
        public List<IConflictMonitor> ConflictMonitors { get { return _conflictMonitors; } }

        /// <summary>
        /// Creates a helper that monitors no binding and no conflict monitor yet.
        /// </summary>
        public DataModelConflictHelper()
        {
            _trace = new HPTrace(HPTrace.ConfigurationUtility, "DataModelConflictHelper");
            _monitoredBindingExpressions = new Dictionary<string, BindingExpressionBase>();
            _conflictMonitors = new List<IConflictMonitor>();
            // Registered weakly so the static list doesn't keep a helper, and through it its data
            // model, alive. Dead entries are dropped here, so the list only holds live helpers
            // plus those collected since the last construction.
            lock (s_helpers)
            {
                s_helpers.RemoveAll(helper => !helper.IsAlive);
                s_helpers.Add(new WeakReference(this));
            }
        }

        /// <summary>
        /// Names of the monitored controls bound to the property <paramref name="bindingPropertyName"/> (or to one of its
        /// members) of a data model of the type named <paramref name="dataModelTypeName"/>.
        /// </summary>
        public List<string> GetBindingControls(string dataModelTypeName, string bindingPropertyName)
        {
            // Compares the full type name, namespace included. A bare "FolderQuickSetDataModel"
            // never matches here.
            return GetBindingControls(type => type.ToString() == dataModelTypeName, bindingPropertyName);
        }

        /// <summary>
        /// Names of the controls, monitored by any helper, bound to the property <paramref name="bindingPropertyName"/>
        /// (or to one of its members) of a quick set of the kind <paramref name="quickSetType"/> (a data model named
        /// after the kind, e.g. FolderQuickSetDataModel).
        /// </summary>
        public static List<string> GetControlsFromQuickSetDm(QuickSetType quickSetType, string bindingPropertyName)
        {
            // The enum's name builds the type name: a kind named Folder gives
            // "FolderQuickSetDataModel". Unlike above, only the short type name is compared.
            string quickSetDataModelName = quickSetType + "QuickSetDataModel";
            List<string> controls = new List<string>();
            // Held while enumerating, because the constructor adds to the list under the same
            // lock.
            lock (s_helpers)
            {
                foreach (WeakReference reference in s_helpers)
                {
                    DataModelConflictHelper helper = reference.Target as DataModelConflictHelper;
                    // Target is null once the helper has been collected. Such entries are skipped
                    // until the next constructor removes them.
                    if (helper != null)
                    {
                        controls.AddRange(helper.GetBindingControls(type => type.Name == quickSetDataModelName, bindingPropertyName));
                    }
                }
            }
            return controls;
        }

        /// <summary>
        /// Names of the monitored controls bound to <paramref name="bindingPropertyName"/> (or to one of its members) of
        /// a data item whose type matches <paramref name="isDataModelType"/>.
        /// </summary>
        private List<string> GetBindingControls(Func<Type, bool> isDataModelType, string bindingPropertyName)
        {
            List<string> controls = new List<string>();
            foreach (KeyValuePair<string, BindingExpressionBase> monitored in _monitoredBindingExpressions)
            {
                BindingExpression expression = monitored.Value as BindingExpression;
                // Only single bindings count: a MultiBinding's expression isn't a
                // BindingExpression. An expression without a data item or path can't be matched.
                if (expression == null || expression.DataItem == null || expression.ParentBinding.Path == null
                    || !isDataModelType(expression.DataItem.GetType()))
                {
                    continue;
                }
                string path = expression.ParentBinding.Path.Path;
                // Ordinal match on the whole property or a member path. "ScanSettings" matches
                // "ScanSettings" and "ScanSettings.Resolution" but not "ScanSettingsOld".
                if (path == bindingPropertyName || path.StartsWith(bindingPropertyName + ".", StringComparison.Ordinal))
                {
                    controls.Add(monitored.Key);
                }
            }
            return controls;
        }

        /// <summary>
        /// Creates a helper for the conflicts of <paramref name="dataModel"/>; Initialize takes its conflict monitors.
        /// </summary>
        public DataModelConflictHelper(DataModel dataModel)
            : this()
        {
            // Initialize reads _dataModel, so it needs this constructor. After the parameterless
            // one, _dataModel is null.
            _dataModel = dataModel;
        }

        /// <summary>
        /// Takes the conflict monitors the data model exposes (its IConflictMonitor properties) as the monitors whose
        /// conflicts this helper reports.
        /// </summary>
        public void Initialize()
        {
            // Cleared first, so calling Initialize again rebuilds the list instead of adding the
            // monitors twice.
            _conflictMonitors.Clear();
            foreach (global::System.Reflection.PropertyInfo property in _dataModel.GetType().GetProperties())
            {
                // Indexed properties are skipped because GetValue with no index arguments would
                // throw for them.
                if (typeof(IConflictMonitor).IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0)
                {
                    // The getters run now, so a monitor the data model assigns later is only
                    // picked up by calling Initialize again. Null values are skipped.
                    IConflictMonitor conflictMonitor = property.GetValue(_dataModel, null) as IConflictMonitor;
                    if (conflictMonitor != null)
                    {
                        _conflictMonitors.Add(conflictMonitor);
                    }
                }
            }
        }

        /// <summary>
        /// True when one of the monitored bindings holds a validation error.
        /// </summary>
        public bool ContainsErrorConflict
        {
            get
            {
                foreach (BindingExpressionBase expression in _monitoredBindingExpressions.Values)
                {
                    if (expression.HasError)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// True when one of the monitored bindings holds a validation error or a conflict monitor reports a
        /// conflict for one of the monitored controls.
        /// </summary>
        public bool HasErrorConflict
        {
            get
            {
                // The binding errors are checked first. The monitors are asked only when no
                // binding has an error.
                if (ContainsErrorConflict)
                {
                    return true;
                }
                // One map gathers the answers of every monitor for every monitored control. Any
                // entry at all counts as a conflict.
                Dictionary<string, ValidationError> errorConflictMap = new Dictionary<string, ValidationError>();
                foreach (IConflictMonitor conflictMonitor in _conflictMonitors)
                {
                    foreach (string controlName in _monitoredBindingExpressions.Keys)
                    {
                        conflictMonitor.GetErrorState(controlName, ref errorConflictMap);
                    }
                }
                return errorConflictMap.Count > 0;
            }
        }
    }
}
