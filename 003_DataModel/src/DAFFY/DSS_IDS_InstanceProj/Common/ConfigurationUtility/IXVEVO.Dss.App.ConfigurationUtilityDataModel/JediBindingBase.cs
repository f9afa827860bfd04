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
