/*
 * Two-member enum of schedule events: Print is 0 and Store is 1.
 */
namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    public enum ReceiveFaxScheduleEvents
    {
        Print,
        Store
    }
}
