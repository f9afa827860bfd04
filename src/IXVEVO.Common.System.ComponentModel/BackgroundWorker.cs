namespace IXVEVO.Common.System.ComponentModel
{
    /// <summary>
    /// Background worker of the IXVEVO framework: the .NET background worker (DoWork, ReportProgress,
    /// RunWorkerCompleted, cancellation) under the framework's name.
    /// </summary>
    public class BackgroundWorker : global::System.ComponentModel.BackgroundWorker
    {
    }
}
