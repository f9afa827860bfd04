namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// A task the qualification (automated test) framework can look up by name.
    /// </summary>
    public interface IQualificationTask
    {
        /// <summary>Name of the task.</summary>
        string Name { get; }
    }
}
