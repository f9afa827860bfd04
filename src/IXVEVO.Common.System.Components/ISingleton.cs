namespace IXVEVO.Common.System.Components
{
    /// <summary>
    /// Marks a component of which one instance serves the whole application (reached through its static Instance).
    /// </summary>
    public interface ISingleton
    {
    }
}
