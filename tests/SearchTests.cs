/*
 * Drives the search bar as a user would: Enter moves between its fields and runs the query from
 * the last one, the unit help dialog picks more than one unit, and each check that stops a query
 * answers in the status bar.
 */
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.BpControls;
using Xunit;

namespace ACC0030.Tests
{
    public class SearchTests
    {
        private static void PressEnter(Control box)
        {
            // 0x100 is the Win32 WM_KEYDOWN message; PreProcessMessage lets the control and its
            // parents handle Enter as a key before the window procedure sees it.
            Message key = Message.Create(box.Handle, 0x100, (System.IntPtr)Keys.Enter, System.IntPtr.Zero);
            box.PreProcessMessage(ref key);
            TestPage.Pump();
        }

        [Fact]
        public void EnterMovesOnAndRunsTheQueryOnTheLastControl()
        {
            using (TestPage page = new TestPage())
            {
                L_Date_Date date = page.Get<L_Date_Date>("oDate");
                date.AControl.MaskEditBox.Text = "20260301";
                date.BControl.MaskEditBox.Text = "20260303";
                L_Combo_Button unit = page.Get<L_Combo_Button>("oSdiv_Code");
                unit.AControl.Focus();
                PressEnter(unit.AControl);
                Assert.True(page.Get<L_Combo>("oCombo").ContainsFocus);
                // Enter on the unit only moved focus; the grid still has its two starting columns,
                // so no query ran.
                Assert.Equal(2, page.Grid("_flex_tab1")[0].Length);

                date.BControl.MaskEditBox.Focus();
                PressEnter(date.BControl.MaskEditBox);
                // Enter on the end date, the last field, runs the query, giving one column per
                // day.
                Assert.Equal("03월03일", page.Grid("_flex_tab1")[0][3]);
            }
        }

        [Fact]
        public void CodeHelpChoosesSeveralUnitsAndTheQuerySumsThem()
        {
            using (TestPage page = new TestPage())
            {
                L_Combo_Button unit = page.Get<L_Combo_Button>("oSdiv_Code");
                TestPage.OnDialog(dialog =>
                {
                    ListBox list = dialog.Controls.OfType<ListBox>().Single();
                    Assert.Equal(new[] { "1000 본사", "2000 지사" }, list.Items.Cast<string>());
                    list.SetSelected(0, true);
                    list.SetSelected(1, true);
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                unit.Controls.OfType<Button>().Single().PerformClick();
                Assert.Equal("1000,2000", unit.GetSelectedValueString());

                page.Query(0, "20260301", "20260301");
                string[][] grid = page.Grid("_flex_tab1");
                // The two units are summed: 1,100 from unit 1000 and 500 from unit 2000 make
                // 1,600, and 300 plus 20 make 320.
                Assert.Equal(new[] { "1.전일말현금자금", "1,600" }, grid[1]);
                Assert.Equal(new[] { "매출입금", "320" }, grid[2]);
            }
        }

        /// <summary>
        /// Cases: no unit, no start date, a seven-digit date, 32 days counted inclusively, a
        /// monthly range over a year, and month 13, whose message is only checked to contain
        /// DateTime.
        /// </summary>
        [Theory]
        [InlineData("", "20260301", "20260331", 0, "회계단위을(를) 반드시 입력하십시오.")]
        [InlineData("1000", "", "20260331", 0, "조회기간을 반드시 입력하십시오.")]
        [InlineData("1000", "2026031", "20260331", 0, "조회기간을 정확히 입력하십시오.")]
        [InlineData("1000", "20260301", "20260401", 0, "조회기간은 31일을 초과할수없습니다.")]
        [InlineData("1000", "20250101", "20260102", 1, "조회기간은 1년을 초과할수없습니다.")]
        [InlineData("1000", "20261301", "20261302", 0, "DateTime")]
        public void SearchChecksAnswerInTheStatusBar(string unit, string from, string to, int mode, string message)
        {
            using (TestPage page = new TestPage())
            {
                if (unit == "")
                    page.Get<L_Combo_Button>("oSdiv_Code").AControl.Text = "";
                page.Query(0, from, to, mode);
                Assert.Contains(message, page.Status);
                // Every failed check leaves the grid at its two starting columns.
                Assert.Equal(2, page.Grid("_flex_tab1")[0].Length);
            }
        }
    }
}
