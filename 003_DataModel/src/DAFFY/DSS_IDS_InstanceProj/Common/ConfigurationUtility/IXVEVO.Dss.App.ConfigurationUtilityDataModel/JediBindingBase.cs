using System.Collections.Generic;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public abstract class JediBindingBase : DataModel
    {
        #region Private Data

        protected HPTrace _trace;

        private IDataContract _dataSource;

        protected ConstraintLockToBoolean _constraintLockConverter;
        protected ConstraintNotAvailableToVisibility _constraintNotAvailableConverter;
        protected ConstraintDisableToBoolean _constraintDisableConverter;

        private List<ConstraintEventsHelper> _constraintEventsHelperList;

        #endregion Private Data

        protected abstract void UpdateCurrentValues(IDataContract newSource);

        /// <summary>
        /// Creates the binding with the converters its view binds the constraint engines with.
        /// </summary>
        protected JediBindingBase()
        {
            _constraintLockConverter = new ConstraintLockToBoolean();
            _constraintNotAvailableConverter = new ConstraintNotAvailableToVisibility();
            _constraintDisableConverter = new ConstraintDisableToBoolean();
            _constraintEventsHelperList = new List<ConstraintEventsHelper>();
        }

        /// <summary>
        /// The data contract the binding shows; setting it updates the current values.
        /// </summary>
        protected IDataContract DataSourceContract
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                UpdateCurrentValues(value);
            }
        }

        #region Public Properties

        public virtual IXVEVO.Common.System.ConstraintEngine.ConstraintEngine ConstraintLockValidate
        {
            get { return null; }
        }

        public virtual IXVEVO.Common.System.ConstraintEngine.ConstraintEngine ConstraintDisableValidate
        {
            get { return null; }
        }

        public virtual IXVEVO.Common.System.ConstraintEngine.ConstraintEngine ConstraintNotAvailableValidate
        {
            get { return null; }
        }

        protected List<ConstraintEventsHelper> ConstraintEventsHelperList
        {
            get { return _constraintEventsHelperList; }
        }

        #endregion Public Properties
    }
}
