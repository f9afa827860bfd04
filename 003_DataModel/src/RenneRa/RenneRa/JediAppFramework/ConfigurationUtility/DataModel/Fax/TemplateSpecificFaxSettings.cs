/*
 * Four independent boolean flags with plain get and set and no checks or logic; what each flag
 * means is decided by the code that reads it.
 */
namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    public class TemplateSpecificFaxSettings
    {
        #region Public Members

        public bool ApplyBillingCodeToDevice { get; set; }
        public bool ApplyInternetFaxSettingsToDevice { get; set; }
        public bool ApplyCompanyInfoToDevice { get; set; }
        public bool ApplySecurityPINToDevice { get; set; }


        #endregion
    }
}
