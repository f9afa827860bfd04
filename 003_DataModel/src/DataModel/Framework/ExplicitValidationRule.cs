namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public partial class ExplicitValidationRule: System.Windows.Controls.ValidationRule
    {
        #region private fields 

        private bool _isValid;
        
        #endregion private fields
    }
}
