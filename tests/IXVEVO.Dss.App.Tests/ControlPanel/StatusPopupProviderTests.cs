/*
 * Checks that a status popup provider, given a launch command and then a message mapping, passes
 * the message on to the command and takes its indicator images from the text mapping table. It
 * also checks that the control panel returns the same provider on every read. The ControlPanel
 * collection keeps xUnit from running these tests alongside other classes in that collection,
 * since TextMapping.Instance and the provider are process-wide.
 */
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.Pml.Application.Status;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ControlPanel
{
    [Collection("ControlPanel")]
    public class StatusPopupProviderTests
    {
        /// <summary>The provider as its status message half drives it: a popup command, then the message.</summary>
        private class ShownStatus : StatusPopupProvider
        {
            public ShownStatus(IStatusPopupLaunchCommand command, MessageStateMapping message)
            {
                this.CurrentStatusPopupCommand = command;
                this.CurrentStatusMessageStateMapping = message;
            }
        }

        [Fact]
        public void StatusMessageGoesToItsPopupAndPicksTheIndicatorImages()
        {
            // The second key is the first plus a trailing space, which is the text added to
            // MessagesDown below. So the down image resolves through that row, while the normal
            // image resolves through the message text itself.
            TextMapping.Instance.SetTextMapping("Tray 2 empty", "ID_STS_WARN");
            TextMapping.Instance.SetTextMapping("Tray 2 empty ", "ID_STS_WARN_DN");
            StatusPopupLaunchCommand popup = new StatusPopupLaunchCommand();
            MessageStateMapping message = new MessageStateMapping("Load paper", "Tray 2 empty");
            message.MessagesDown.Add("Tray 2 empty ");

            ShownStatus provider = new ShownStatus(popup, message);

            Assert.Same(message, popup.MessageMapping);
            Assert.Equal("ID_STS_WARN", provider.CurrentImageId);
            Assert.Equal("ID_STS_WARN_DN", provider.CurrentImageDownId);
            // no focus line in the table: the indicator keeps its last (error) image
            Assert.Equal("ID_STS_ERROR_CHECK", provider.CurrentImageFocusId);
        }

        [Fact]
        public void ControlPanelHandsOnOneStatusPopupProvider()
        {
            StatusPopupProvider provider = ControlPanelUtilities.ControlPanelStatusPopupProvider;
            Assert.NotNull(provider);
            Assert.Same(provider, ControlPanelUtilities.ControlPanelStatusPopupProvider);
        }
    }
}
