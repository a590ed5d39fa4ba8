/*
 * Opens the GetPrintInfo dialog twice on one shared PrintChartTextInfo: Print with a padded name
 * must store it trimmed with aborted false, then Cancel must set aborted.
 */
using System.Windows.Forms;
using Regular30.PopUp_and_Info;
using UtilityLibraries;
using Xunit;

namespace Regular30.Tests
{
    public class PrintChartTests
    {
        /// <summary>
        /// Throws if no control has the name or it has another type.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        [Fact]
        public void PrintTakesTheTextsAndCancelAborts()
        {
            var info = new PrintChartTextInfo();
            using (var dialog = new GetPrintInfo("2", new Std_PIDController("", ""), info))
            {
                dialog.Show();
                Find<TextBox>(dialog, "tb_Name").Text = " Anna ";
                Find<Button>(dialog, "btn_Print").PerformClick();
            }
            Assert.False(info.aborted);
            Assert.Equal("Anna", info.name);

            // Reusing the same info proves Cancel sets aborted after a print left it false.
            using (var dialog = new GetPrintInfo("2", new Std_PIDController("", ""), info))
            {
                dialog.Show();
                Find<Button>(dialog, "btn_Cancel").PerformClick();
            }
            Assert.True(info.aborted);
        }
    }
}
