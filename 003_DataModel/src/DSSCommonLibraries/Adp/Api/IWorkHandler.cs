
namespace IXVEVO.Dss.App.ServerUsage.ADPComponent
{
    #region interface IWork
    /// <summary>
    /// Interface definition for a class that handles the work that is required to fullfill an ADP instruction.
    /// </summary>
    public interface IWorkHandler
    {
        /// <summary>
        /// Does the work of one instruction within the given session.
        /// </summary>
        void DoWork(IServerSession serverSession);
        /// <summary>
        /// Stops the handler. The sleep handler uses this to end its wait early.
        /// </summary>
        void Disable();
    }
    #endregion

}
