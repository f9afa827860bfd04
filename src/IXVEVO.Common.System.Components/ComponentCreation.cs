namespace IXVEVO.Common.System.Components
{
    /// <summary>
    /// When and how often the component manager creates a component.
    /// </summary>
    public enum ComponentCreation
    {
        AlwaysNew,
        Singleton,
        ApplicationInitialized,
        PerUse,
        PerApp,
        AutoCreate
    }
}
