using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.Pja.Types
{
    /// <summary>
    /// Job notification settings of a job service (when and how the user is told about the job).
    /// No line of the code base reads a member of it.
    /// </summary>
    public interface INotificationSettings : IDataContract
    {
    }
}
