namespace IXVEVO.Dss.App.ServerUsage.ADPComponent
{
    public class AdpSleepWorkHandler : IWorkHandler
    {
        private ISleepHandler sleepHandler;
        private IAdpConfig adpConfig;
    }
}
