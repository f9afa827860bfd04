namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Reads and writes one property of a data binding source.
    /// </summary>
    public class DataSourcePropertyHelper
    {
    }
}
