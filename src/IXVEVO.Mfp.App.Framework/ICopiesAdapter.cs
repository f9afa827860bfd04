namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Adapts the number of copies of a job type's ticket for the control panel.
    /// </summary>
    public interface ICopiesAdapter
    {
    }
}
