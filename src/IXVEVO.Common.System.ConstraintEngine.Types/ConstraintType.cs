namespace IXVEVO.Common.System.ConstraintEngine.Types
{
    /// <summary>
    /// The kind of constraint change a <see cref="ConstraintEventArgs"/> reports.
    /// </summary>
    public enum ConstraintType
    {
        Lock,
        Disable,
        NotAvailable,
    }
}
