namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Binds the minimum, maximum and value of a range control to its data.
    /// </summary>
    public class RangeBindingHelper
    {
    }
}
