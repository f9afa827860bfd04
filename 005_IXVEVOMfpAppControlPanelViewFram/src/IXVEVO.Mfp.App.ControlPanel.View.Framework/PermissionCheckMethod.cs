namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Method that checks a permission.
    /// </summary>
    public delegate IXVEVO.Mfp.App.Framework.CheckPermissionResult PermissionCheckMethod();

    /// <summary>
    /// Method that verifies a permission.
    /// </summary>
    public delegate bool PermissionVerificationMethod();
}
