/*
 * Turns ShowHelp on, ticks the FirstStartUP form's don't-show-again box and checks after Reload
 * that ShowHelp false was saved; it then saves true back.
 */
using System.Windows.Forms;
using Regular30.Properties;
using Xunit;

namespace Regular30.Tests
{
    public class StartGuideTests
    {
        [Fact]
        public void CheckboxStopsTheGuideAtStart()
        {
            Settings.Default.ShowHelp = true;
            using (var guide = new FirstStartUP())
            {
                var box = (CheckBox)guide.Controls.Find("cb_DontShowAgain", true)[0];
                Assert.False(box.Checked);
                box.Checked = true;
            }
            // Reload proves the value was saved, not only set in memory.
            Settings.Default.Reload();
            Assert.False(Settings.Default.ShowHelp);
            // No Dispose resets settings here, so the test saves true back itself.
            Settings.Default.ShowHelp = true;
            Settings.Default.Save();
        }
    }
}
