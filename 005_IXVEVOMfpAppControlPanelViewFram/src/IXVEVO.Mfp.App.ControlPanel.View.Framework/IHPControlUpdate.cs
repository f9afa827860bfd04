namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Implemented by control which updates,apply and discard special configurations.
    /// </summary>
    public interface IHPControlUpdate
    {
        /// <summary>
        /// Sole member of this contract; implementers refresh their background color here.
        /// </summary>
        void UpdateBackColor();
    }
}
