/*
 * Event data for a data model's item update or apply-state change: whether it failed, the
 * exception behind a failure, and the item and tab concerned. All four properties are virtual and
 * settable.
 */
using System;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Event containing additional information about a DataModel ItemUpdate or ApplyStateChanged event
    /// </summary>
    public class DataModelEventArgs : EventArgs
    {
        protected bool _failed = false;
        public virtual bool Failed
        {
            get { return _failed; }
            set { _failed = value; }
        }

        protected Exception _failureException = null;
        public virtual Exception FailureException
        {
            get { return _failureException; }
            set { _failureException = value; }
        }

        /// <summary>
        /// Starts empty rather than null, so readers can compare it without a null check.
        /// </summary>
        private string _itemIdentifier = string.Empty;
        public virtual string ItemIdentifier
        {
            get { return _itemIdentifier; }
            set { _itemIdentifier = value; }
        }

        private string _tabIdentifier = string.Empty;
        public virtual string TabIdentifier
        {
            get { return _tabIdentifier; }
            set { _tabIdentifier = value; }
        }
    }
}
