using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ConfigurationUtility
{
    /// <summary>
    /// The SMTP server binding is dirty when its usage settings differ from the loaded copy.
    /// </summary>
    public class SmtpServerUsageSettingsTests
    {
        [Fact]
        public void LoadedCopyStaysEqualUntilAUsageChanges()
        {
            SmtpServerUsageSettings current = new SmtpServerUsageSettings { AllowEmailSmtpUsage = true };
            // Clone gives a separate copy, so changing current leaves loaded untouched. Equals
            // compares the usage flags.
            SmtpServerUsageSettings loaded = (SmtpServerUsageSettings)current.Clone();

            Assert.True(current.Equals(loaded));

            current.AllowAlertSmtpUsage = true;

            Assert.False(current.Equals(loaded));
            Assert.False(loaded.AllowAlertSmtpUsage);
        }
    }
}
