namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Runs the triggers of a data driven control.
    /// </summary>
    public class TriggerHelper
    {
    }
}
