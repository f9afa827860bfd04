namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public partial class ExplicitValidationRule: System.Windows.Controls.ValidationRule
    {
        #region private fields 

        private bool _isValid;
        
        #endregion private fields

        /// <summary>
        /// Validity set explicitly by the data model.
        /// </summary>
        public bool IsValid
        {
            get { return _isValid; }
            set { _isValid = value; }
        }

        /// <summary>
        /// Returns the validity the data model has set.
        /// </summary>
        public override System.Windows.Controls.ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // The value is not examined; the result is whatever IsValid holds when validation
            // runs. A failure carries no error content.
            return new System.Windows.Controls.ValidationResult(_isValid, null);
        }

    }
}
