/*
 * Decides whether a constrained control is shown and supplies the conflict message and title for
 * it. Subclasses provide the data object and the property paths. Each contention getter passes
 * both to the shared constraint localization helper on ControlPanelUtilities, so that helper must
 * be set before these getters are read. In the base rule a null data object counts as a conflict,
 * and a conflicting control stays visible unless the view pattern hides it.
 */
using System;
using System.Collections.Generic;

using IXVEVO.Common.System.MenuInterfaces;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.Framework;
using IXVEVO.Common.Types.MetaData;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public abstract class ConstraintDisplayDependency : IDisplayDependency
    {
        /// <summary>
        /// Starts as an empty string, while the post-pend text stays null until something sets it.
        /// </summary>
        private string mPrependConflictString = String.Empty;
        private string mPostPendConflictString;
        private IHPControlHelper mControlHelper;
        private IMenu mMenuNode;

        public string PrependConflictString
        {
            get { return this.mPrependConflictString; }
            set { this.mPrependConflictString = value; }
        }

        public string PostPendText
        {
            get { return this.mPostPendConflictString; }
            set { this.mPostPendConflictString = value; }
        }

        /// <summary>
        /// A null value here is what the base InContention rule treats as a conflict.
        /// </summary>
        protected abstract object DataObject { get; }

        protected abstract List<string> PropertyPaths { get; }

        public string ContentionMessageId
        {
            get
            {
                // Computed again on every read from the current paths and data object, with
                // nothing cached here, so a changed data object shows up on the next read.
                return ControlPanelUtilities.ConstraintLocalizationHelper.RetrieveConflictMessageId(this.PropertyPaths,
                                                                               this.DataObject);
            }
        }

        public string ContentionMessageText
        {
            get
            {
                return ControlPanelUtilities.ConstraintLocalizationHelper.RetrieveConflictMessage(this.PropertyPaths,
                                                                               this.DataObject);
            }
        }

        public string ContentionTitleId
        {
            get
            {
                return ControlPanelUtilities.ConstraintLocalizationHelper.RetrieveConflictTitleId(this.PropertyPaths,
                                                                               this.DataObject);
            }
        }

        public IHPControlHelper ControlHelper
        {
            get { return this.mControlHelper; }
            set { this.mControlHelper = value; }
        }

        public virtual bool InContention
        {
            // Subclasses may override this to test the value itself; the base rule flags only a
            // missing object.
            get { return this.DataObject == null; }
        }

        public virtual bool IsVisible
        {
            get
            {
                // Example: with DataObject null and the view pattern set to HiddenControl, both
                // terms are false and the control is hidden. Any other pattern keeps it visible,
                // and so does InContention being false.
                return (false == this.InContention) ||
                       (ConstraintDataViewPattern.ViewPattern != ConstraintViewPattern.HiddenControl);
            }
        }

        public IMenu MenuNode
        {
            get { return this.mMenuNode; }
            set { this.mMenuNode = value; }
        }
    }
}
