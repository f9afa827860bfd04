using System.Threading;
using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ControlPanel
{
    [Collection("ControlPanel")]
    public class UIStartupServiceTests
    {
        [Fact]
        public void ComponentManagerStartsTheUIThreadAndStopEndsIt()
        {
            UIStartupService service = (UIStartupService)ManagedComponentManager.Instance.Resolve(typeof(UIStartupService));

            Assert.Equal(ComponentState.Started, service.ComponentState);
            Assert.True(service.UIThread.IsAlive);
            Assert.Equal(ApartmentState.STA, service.UIThread.GetApartmentState());
            Assert.NotNull(service.UIPresentation);

            service.Stop();
            Assert.False(service.UIThread.IsAlive);
            Assert.Equal(ComponentState.Stopped, service.ComponentState);
        }
    }
}
