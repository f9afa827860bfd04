namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Email
{
    /// <summary>
    /// Data model of a device's e-mail settings tab, whose From text the <see cref="EmailFromTextValidationRule"/>
    /// validates. No line of the code base reads a member of it.
    /// </summary>
    public class MfpEmailConfigurationDataModel : Framework.DataModel
    {
    }
}
