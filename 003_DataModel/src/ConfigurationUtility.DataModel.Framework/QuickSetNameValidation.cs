using System.Collections.ObjectModel;
using System.Windows.Controls;
using IXVEVO.Common.System.ConstraintEngine;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public partial class QuickSetNameValidation : ValidationRule
    {
        #region local data

        /// <summary>
        /// The collection bound to the datagrid being validated.
        /// </summary>
        private ObservableCollection<QuickSetDataModel> _quickSetCollection;

        /// <summary>
        /// Internal string containing the text that was last said to be correct.
        /// </summary>
        private string _thisNameOk;

        static ConstraintConflict _nameRequiredConflict = null;
        public static ConstraintConflict NameRequiredConflict
        {
            get
            {
                if ( null == _nameRequiredConflict )
                {
                    _nameRequiredConflict =
                        new ConstraintConflict(
                            "ScanQuickSetMissingNameConflict",
                            IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.Properties.Resources.ScanQuickSetMissingNameConflict,
                            IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.Properties.Resources.ScanQuickSetMissingNameConflictDetail );
                }

                return ( _nameRequiredConflict );
            }
        }

        static ConstraintConflict _duplicateNameConflict = null;
        public static ConstraintConflict DuplicateNameConflict
        {
            get
            {
                if ( null == _duplicateNameConflict )
                {
                    _duplicateNameConflict =
                        new ConstraintConflict(
                            "ScanQuickSetDuplicateNameConflict",
                            IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.Properties.Resources.ScanQuickSetDuplicateNameConflict,
                            IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.Properties.Resources.ScanQuickSetDuplicateNameConflictDetail );
                }

                return ( _duplicateNameConflict );
            }
        }

        #endregion local data
    }
}
