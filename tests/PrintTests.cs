/*
 * Prints reports through the print button and reads the text file the print engine writes, whose
 * full path it leaves in the status bar. A modal list dialog picks the report; TestPage.OnDialog
 * answers it, and it must be set up before the click, since the click blocks until the dialog
 * closes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ACC0030.Tests
{
    public class PrintTests
    {
        /// <summary>Prints the report at index choice of the print dialog; gives the report's lines.</summary>
        private static string[] Print(TestPage page, int choice)
        {
            TestPage.OnDialog(dialog =>
            {
                dialog.Controls.OfType<ListBox>().Single().SelectedIndex = choice;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            page.Frame.PrintButton.PerformClick();
            return File.ReadAllLines(page.Status);
        }

        [Fact]
        public void DailyReportsSplitTheDaysIntoPages()
        {
            using (TestPage page = new TestPage())
            {
                page.Query(0, "20260301", "20260308");
                string[] report = Print(page, 0);
                Assert.EndsWith("ACC0030_0000.txt", page.Status);
                Assert.Contains("@@TITLE 자금계획대비실적현황-[계획]", report);
                // Eight days become two pages, as Render steps through the day columns one page's
                // slot count at a time: six columns, then the last two.
                Assert.Equal(new[] { "-- 1 --", "-- 2 --" }, report.Where(l => l.StartsWith("-- ")));
                Assert.Contains("CASH_NM\t03월01일\t03월02일\t03월03일\t03월04일\t03월05일\t03월06일", report);
                Assert.Contains("CASH_NM\t03월07일\t03월08일", report);
                // Day two's 50 is the plain plan line; the 70 marked as a transfer is not counted
                // in this row.
                Assert.Contains("급여\t0\t50\t0\t0\t0\t0", report);

                // Index 1 is the second report of the list, which puts all eight days on one page.
                report = Print(page, 1);
                Assert.EndsWith("ACC0030_0300.txt", page.Status);
                Assert.Equal(new[] { "-- 1 --" }, report.Where(l => l.StartsWith("-- ")));
                Assert.Contains("매출입금\t300\t0\t0\t0\t0\t0\t0\t0", report);
            }
        }

        [Fact]
        public void EachTabPrintsTheDaysOfItsOwnQuery()
        {
            using (TestPage page = new TestPage())
            {
                page.Query(0, "20260301", "20260308");
                page.Query(1, "20260301", "20260303");
                // Tab 1 was queried last, with three days, yet printing tab 0 still gives tab 0's
                // eight days in two pages.
                page.Get<TabControl>("tabControlExt1").SelectedIndex = 0;
                string[] report = Print(page, 0);
                Assert.Equal(new[] { "-- 1 --", "-- 2 --" }, report.Where(l => l.StartsWith("-- ")));
                Assert.Contains("CASH_NM\t03월07일\t03월08일", report);
            }
        }

        [Fact]
        public void MonthlyReportRunsFromFirstToLastDayOfTheMonths()
        {
            using (TestPage page = new TestPage())
            {
                page.Query(0, "20260315", "20260410", 1);
                // Monthly mode widens a mid-month range to the first day of its first month and
                // the last day of its last month.
                Assert.Contains("@@DATE 2026/03/01 부터 2026/04/30 까지", Print(page, 0));
            }
        }

        [Fact]
        public void ComparisonReportListsPlanActualAndGap()
        {
            using (TestPage page = new TestPage())
            {
                page.Query(2, "20260301", "20260331");
                string[] report = Print(page, 0);
                Assert.EndsWith("ACC0030_0200.txt", page.Status);
                Assert.Contains("매출입금\t300\t250\t50\t영업", report);
            }
        }

        [Fact]
        public void PrintBeforeQueryAsksForAQuery()
        {
            using (TestPage page = new TestPage())
            {
                page.Frame.PrintButton.PerformClick();
                Assert.Equal("먼저 조회 후 인쇄하여 주십시오.", page.Status);
            }
        }
    }
}
