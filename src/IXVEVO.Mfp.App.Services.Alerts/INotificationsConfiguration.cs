namespace IXVEVO.Mfp.App.Services.Alerts
{
    /// <summary>
    /// The notifications (alerts) configuration the General tab of the DSS shows.
    /// </summary>
    public interface INotificationsConfiguration
    {
    }
}
