using System.Collections.Generic;
using System.Windows.Data;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.Services.Framework;
using IXVEVO.Dss.App.Services.Framework.Entities;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Framework.DataModels;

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

        private Dictionary<string, BindingExpressionBase> _monitoredBindingExpressions;
        public Dictionary<string, BindingExpressionBase> MonitoredBindingExpressions { get { return _monitoredBindingExpressions; } }

        private List<IConflictMonitor> _conflictMonitors;
        public List<IConflictMonitor> ConflictMonitors { get { return _conflictMonitors; } }
    }
}
