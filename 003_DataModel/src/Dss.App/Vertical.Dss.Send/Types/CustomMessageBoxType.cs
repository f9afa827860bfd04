namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Buttons a CustomMessageBox offers.
    /// </summary>
    public enum CustomMessageBoxType
    {
        OK,
        OKCancel,
        YesNo,
        YesNoCancel,
    }
}
