/*
 * Tests that SignInAccessPoint raises VisibleChanged only when Visible really changes. Setting
 * true, true and then false gives two events, which also shows that Visible starts false.
 */
using IXVEVO.Mfp.App.ControlPanel.Framework;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ControlPanel
{
    public class AccessPointTests
    {
        [Fact]
        public void VisibleChangedIsRaisedOnlyWhenTheValueChanges()
        {
            SignInAccessPoint signIn = new SignInAccessPoint();
            int raised = 0;
            signIn.VisibleChanged += delegate { raised++; };

            signIn.Visible = true;
            signIn.Visible = true;
            signIn.Visible = false;

            Assert.Equal(2, raised);
            Assert.False(signIn.Visible);
        }
    }
}
