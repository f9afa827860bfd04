using System.Collections.Generic;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Base of the bindings to a data contract. It keeps the converters and constraint handlers its
    /// view needs.
    /// </summary>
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

        /// <summary>
        /// Called on every set of DataSourceContract, null included, so overrides must accept a
        /// null source.
        /// </summary>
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
        /// The data contract the binding shows; setting it updates the current values (none is changed from it yet).
        /// </summary>
        protected IDataContract DataSourceContract
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                // The dirty map is cleared before the new values are shown, so the binding starts
                // out clean.
                _dirtyMap.Clear();
                UpdateCurrentValues(value);
            }
        }

        /// <summary>
        /// Loads the binding from <paramref name="source"/>: a copy of a data contract (the object itself otherwise, e.g.
        /// the binding with its Loaded* values) is kept under <paramref name="key"/> for the dirty checks to compare
        /// against, and a data contract becomes the binding's data source (its current values are updated).
        /// </summary>
        protected void LoadBinding(string key, object source)
        {
            IDataContract contract = source as IDataContract;
            // A clone is stored, so later edits to the contract don't change the loaded values. A
            // contract that can't be cloned is stored itself, and its comparison follows its
            // edits.
            ComparisonInstanceDictionary[key] = contract is global::System.ICloneable ? ((global::System.ICloneable)contract).Clone() : source;
            if (contract != null)
            {
                DataSourceContract = contract;
            }
        }

        /// <summary>
        /// Empties the binding: no loaded values to compare against and no data source.
        /// </summary>
        protected void Clear()
        {
            ComparisonInstanceDictionary.Clear();
            // This runs UpdateCurrentValues(null) after the dictionary is emptied, so entries an
            // override stores there come back.
            DataSourceContract = null;
        }

        /// <summary>
        /// True when one of the child bindings <paramref name="bindings"/> has an error conflict.
        /// </summary>
        protected static bool HasErrorConflicts(params DataModel[] bindings)
        {
            foreach (DataModel binding in bindings)
            {
                // Null bindings are skipped, and the search stops at the first conflict.
                if (binding != null && binding.HasErrorConflict)
                {
                    return true;
                }
            }
            return false;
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
