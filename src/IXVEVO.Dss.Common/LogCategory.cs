namespace IXVEVO.Dss.Common
{
    /// <summary>
    /// Category a <see cref="Logger"/> entry is written under.
    /// </summary>
    public enum LogCategory
    {
        Trace,
    }
}
