using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class MaxStringLengthValidationRule : ValidationRule
    {
        
        private int m_DefaultMaxLength;

        
        /// <summary>
        /// Stays 0 until ConfigItemKey is set. Validate then falls back to DefaultMaxLength.
        /// </summary>
        private int MaxLength
        {
            get;
            set;
        }

        

        public int DefaultMaxLength
        {
            get { return m_DefaultMaxLength; }
            
            set { m_DefaultMaxLength = value; }
        }

        private bool allowNull;
       
        public bool AllowNull
        {
            get { return this.allowNull; }
            
            set { this.allowNull = value; }
        }

        // The Control's ID used to get the CustomValidation messages.
        private string controlId;
        
        public string ControlId
        {
            get { return this.controlId; }
           
            set { this.controlId = value; }
        }

        // the ConstraintKey string used to get the ConstraintValue
        // for the control.
        public string ConfigItemKey
        {
            
            set
            {
                // Any non-null key copies DefaultMaxLength as it is at that moment; the key's own
                // value is not used.
                if (value != null)
                {
                    this.MaxLength = this.DefaultMaxLength;
                }
               
            }
        }

        /// <summary>
        /// Valid when the text is at most MaxLength (else DefaultMaxLength) characters long and, unless AllowNull,
        /// not null; otherwise the result carries the control's localized validation message.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            if (value == null)
            {
                // The message shown is looked up by ControlId.
                return this.allowNull ? ValidationResult.ValidResult : new ValidationResult(false, LocalizedStrings.GetString(this.controlId));
            }
            // Example: MaxLength 0 and DefaultMaxLength 32 accept 32 characters and reject 33.
            // With both at 0, only the empty string passes.
            int maxLength = this.MaxLength > 0 ? this.MaxLength : this.DefaultMaxLength;
            return value.ToString().Length <= maxLength ? ValidationResult.ValidResult : new ValidationResult(false, LocalizedStrings.GetString(this.controlId));
        }

        
    }
}
