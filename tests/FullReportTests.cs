/*
 * Checks that the text in FullReport's viewer follows its parameter slots once REFRESH is set to
 * 1, and that a null parameter array leaves the shown text as it was.
 */
using Microsoft.Reporting.WinForms;
using System.Linq;
using Xunit;

namespace vgd_calc.Tests
{
    public class FullReportTests
    {
        /// <summary>
        /// Single throws unless the form holds exactly one ReportViewer.
        /// </summary>
        static string Shown(FullReport form) => form.Controls.OfType<ReportViewer>().Single().Text;

        [Fact]
        public void RefreshShowsTheValuesPutIntoParameters()
        {
            using (var form = new FullReport())
            {
                // Slots are replaced by index, so index 23 is the last of the 24 slots that the
                // load test counts.
                form.parameters[0] = new ReportParameter("Fio", "Иванов И.И.");
                form.parameters[23] = new ReportParameter("OS_zakl", "норма");
                form.REFRESH = 1;
                Assert.Contains("Fio: Иванов И.И.", Shown(form));
                Assert.Contains("OS_zakl: норма", Shown(form));
            }
        }

        [Fact]
        public void LoadShowsEmptyParametersAndRefreshWithoutParametersKeepsThem()
        {
            using (var form = new FullReport())
            {
                form.Show();
                var shown = Shown(form);
                // Showing the form gives one line per parameter, 24 in all, and each line appears
                // even while its value is empty.
                Assert.Equal(24, shown.Split('\n').Length);
                Assert.Contains("OS_zakl: ", shown);
                // With the array set to null, the refresh must neither throw nor change or clear
                // the earlier text.
                form.parameters = null;
                form.REFRESH = 1;
                Assert.Equal(shown, Shown(form));
            }
        }
    }
}
