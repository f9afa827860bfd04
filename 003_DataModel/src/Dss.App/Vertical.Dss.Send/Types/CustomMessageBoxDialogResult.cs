namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Button the user closed a CustomMessageBox with.
    /// </summary>
    public enum CustomMessageBoxDialogResult
    {
        None,
        OK,
        Cancel,
        Yes,
        No,
    }
}
