namespace IXVEVO.Common.System.Components
{
    /// <summary>
    /// Marks a class the component manager creates anew on every request (registered with
    /// <see cref="FactoryComponentAttribute"/>).
    /// </summary>
    public interface IFactory
    {
    }
}
