namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Localized strings of the application, by resource group and name (resolved through the service locator).
    /// </summary>
    public interface IResourceManager
    {
        /// <summary>The string of a group and name.</summary>
        string GetString(string group, string name);
    }
}
