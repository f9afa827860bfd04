namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Finds the localized messages of constraint conflicts.
    /// No compiled line calls a member of it yet (the control-panel callers are left out).
    /// </summary>
    public interface IConstraintLocalizationHelper
    {
    }
}
