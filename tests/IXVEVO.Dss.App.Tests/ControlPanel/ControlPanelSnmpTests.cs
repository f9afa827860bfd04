using System.Collections.Generic;
using System.Linq;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.ControlPanel.Framework.Snmp;
using IXVEVO.Mfp.App.Framework;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ControlPanel
{
    /// <summary>
    /// The ControlPanel collection runs these tests one at a time, since they share the
    /// ControlPanelSnmp, ControlPanelMonitor and ColorSchemeState singletons.
    /// </summary>
    [Collection("ControlPanel")]
    public class ControlPanelSnmpTests
    {
        /// <summary>
        /// The display buffer holds one string per panel line. The top status message fills the
        /// first lines, cut to the panel width, and the rest are empty.
        /// </summary>
        [Fact]
        public void DisplayTextShowsTopStatusMessageCutToThePanelSize()
        {
            ControlPanelSnmp snmp = ControlPanelSnmp.Instance;
            StatusTextProvider status = ControlPanelMonitor.Instance.StatusTextProvider;
            MessageStateMapping ready = new MessageStateMapping("Ready");
            // The message text is longer than the panel line and is cut to its first 20
            // characters, "Jam in tray 2 - open". The detail text goes on the second line.
            MessageStateMapping jam = new MessageStateMapping("Jam in tray 2 - open the right door", "Clear the jam");
            status.AddMessage(ready);
            status.AddMessage(jam);

            string[] lines = snmp.ControlDisplayBufferText.Cast<string>().ToArray();
            Assert.Equal(snmp.ConsoleNumberOfDisplayLines, lines.Length);
            // Four lines: the jam message, added after ready, is the one shown, and the two unused
            // lines are empty strings.
            Assert.Equal(new[] { "Jam in tray 2 - open", "Clear the jam", "", "" }, lines);
            Assert.All(lines, line => Assert.True(line.Length <= snmp.ConsoleNumberOfDisplayChars));

            status.RemoveMessage(jam);
            // Once the jam is removed, the ready message is shown again, with its single line.
            Assert.Equal(new[] { "Ready", "", "", "" }, snmp.ControlDisplayBufferText.Cast<string>());
            status.RemoveMessage(ready);
            // With no messages left, every line is an empty string rather than missing.
            Assert.All(snmp.ControlDisplayBufferText.Cast<string>(), line => Assert.Equal("", line));
        }

        [Theory]
        [InlineData(HPColorScheme.Orange, 10)]
        [InlineData(HPColorScheme.Alt1, 6)]
        [InlineData(HPColorScheme.Default, 5)]
        public void ConsoleColorFollowsTheColorScheme(HPColorScheme scheme, int ledColor)
        {
            // Keeps the shared scheme, which the finally block puts back so later tests see the
            // scheme they expect.
            HPColorScheme before = ColorSchemeState.Instance.CurrentColorScheme;
            ColorSchemeState.Instance.CurrentColorScheme = scheme;
            try
            {
                // ConsoleColor is read from the scheme at that moment. Orange gives 10, Alt1 gives
                // 6 and Default gives 5.
                Assert.Equal(ledColor, ControlPanelSnmp.Instance.ConsoleColor);
            }
            finally
            {
                ColorSchemeState.Instance.CurrentColorScheme = before;
            }
        }
    }
}
