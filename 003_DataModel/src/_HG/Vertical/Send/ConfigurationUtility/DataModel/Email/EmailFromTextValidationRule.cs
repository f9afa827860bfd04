using System.Windows.Controls;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Dss.ConfigurationManagement;
using IXVEVO.Mfp.Pja.Jobs.Email;
using IXVEVO.Mfp.Pja.Document.JobIntents;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Email
{
    public partial class EmailFromTextValidationRule : ValidationRule
    {
        #region Backing Fields

        private MfpEmailConfigurationDataModel _mfpDataModel;
        private ConstraintEngine _constraintEngine;
        private string _propertyName;

        #endregion Backing Fields

        #region Public Properties

        public ConstraintEngine ConstraintEngine
        {
            get { return _constraintEngine; }
            set { _constraintEngine = value; }
        }

        public string PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }

        #endregion Public Properties
      
    }
}
