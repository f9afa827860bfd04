namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Provides the details the control panel shows of the jobs of one ticket type.
    /// </summary>
    public interface IJobDetailsProvider
    {
        /// <summary>Display name of the job type.</summary>
        string JobTypeName { get; }
    }
}
