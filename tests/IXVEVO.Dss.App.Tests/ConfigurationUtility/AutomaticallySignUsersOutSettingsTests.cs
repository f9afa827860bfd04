/*
 * Checks the sign-out mode of AutomaticallySignUsersOutSettings: the immediate and delayed flags
 * act as two exclusive choices behind one mode value, and a clone keeps its own mode after the
 * original changes.
 */
using System.Collections.Generic;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ConfigurationUtility
{
    public class AutomaticallySignUsersOutSettingsTests
    {
        [Fact]
        public void ImmediateAndDelayedSignOutExcludeEachOther()
        {
            AutomaticallySignUsersOutSettings settings = new AutomaticallySignUsersOutSettings();
            List<string> changed = new List<string>();
            // Records every property name raised, so the test can see that setting the delayed
            // flag also announces the immediate flag turning off.
            settings.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            settings.AutomaticallySignUsersOutModeDelayed = true;

            Assert.False(settings.AutomaticallySignUsersOutModeImmediate);
            Assert.Equal(ResetAfterJobStartMode.Delayed, settings.AutomaticallySignUsersOutMode);
            Assert.Contains("AutomaticallySignUsersOutModeImmediate", changed);

            settings.AutomaticallySignUsersOutModeImmediate = true;

            Assert.False(settings.AutomaticallySignUsersOutModeDelayed);
            Assert.Equal(ResetAfterJobStartMode.Immediate, settings.AutomaticallySignUsersOutMode);
        }

        [Fact]
        public void CloneKeepsTheLoadedModeWhenTheCurrentOneChanges()
        {
            AutomaticallySignUsersOutSettings current = new AutomaticallySignUsersOutSettings();
            // The clone is taken while the mode is still at its default, which the later assertion
            // expects to be Immediate.
            AutomaticallySignUsersOutSettings loaded = (AutomaticallySignUsersOutSettings)current.Clone();

            current.AutomaticallySignUsersOutModeDelayed = true;

            Assert.Equal(ResetAfterJobStartMode.Immediate, loaded.AutomaticallySignUsersOutMode);
        }
    }
}
