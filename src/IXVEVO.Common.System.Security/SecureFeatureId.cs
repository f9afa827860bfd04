namespace IXVEVO.Common.System.Security
{
    /// <summary>
    /// Identifies a secure feature (a feature whose use the security settings can restrict).
    /// No line of the code base names a value of it.
    /// </summary>
    public enum SecureFeatureId
    {
    }
}
