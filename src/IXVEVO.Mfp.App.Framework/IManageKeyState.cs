namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Manages the soft key state when a form is entered or left.
    /// </summary>
    public interface IManageKeyState
    {
    }
}
