/*
 * Opens the page in the frame with chosen settings and checks its first state, how S/01 and Grant
 * lock the unit field, and that the close button needs two presses while a grid has focus.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.BpControls;
using Xunit;

namespace ACC0030.Tests
{
    public class FrameTests
    {
        [Fact]
        public void OpensWithFirstValuesAndHidesModeOnComparisonTab()
        {
            using (TestPage page = new TestPage("BizareaCode=2000", "BizareaName=지사"))
            {
                TabControl tabs = page.Get<TabControl>("tabControlExt1");
                Assert.Equal(new[] { "  계 획  ", "  실 적  ", "계획대비" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                L_Combo_Button unit = page.Get<L_Combo_Button>("oSdiv_Code");
                // The text joins the BizareaCode and BizareaName settings with a space, while the
                // selected value is the code alone.
                Assert.Equal("2000 지사", unit.AControl.Text);
                Assert.Equal("2000", unit.GetSelectedValueString());
                L_Date_Date date = page.Get<L_Date_Date>("oDate");
                Assert.Equal(DateTime.Today.ToString("yyyyMM") + "01", date.AControlText);
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), date.BControlText);
                L_Combo mode = page.Get<L_Combo>("oCombo");
                Assert.Equal("1. 일별", mode.AControl.Text);
                // The frame's SetDefaultButton keeps only the print flag, so print is the one
                // toolbar state checked.
                Assert.True(page.Frame.PrintButton.Enabled);

                tabs.SelectedIndex = 2;
                Assert.False(mode.Visible);
                tabs.SelectedIndex = 0;
                Assert.True(mode.Visible);
            }
        }

        /// <summary>
        /// With S/01 0 the unit is DivCD_F1 and DivNM_F1 (9000 관리) and locked; with S/01 1 it is
        /// the business area (2000 지사), locked under Grant 3 and open under Grant 1.
        /// </summary>
        [Theory]
        [InlineData("0", "1", "9000 관리", false)]
        [InlineData("1", "3", "2000 지사", false)]
        [InlineData("1", "1", "2000 지사", true)]
        public void UnitIsLockedBySettingAndGrant(string s01, string grant, string unitText, bool enabled)
        {
            using (TestPage page = new TestPage("S/01=" + s01, "Grant=" + grant, "DivCD_F1=9000", "DivNM_F1=관리", "BizareaCode=2000", "BizareaName=지사"))
            {
                L_Combo_Button unit = page.Get<L_Combo_Button>("oSdiv_Code");
                Assert.Equal(unitText, unit.AControl.Text);
                Assert.Equal(enabled, unit.Enabled);
            }
        }

        [Fact]
        public void CloseFirstLeavesTheFocusedGridThenCloses()
        {
            TestPage page = new TestPage();
            Control grid = page.Get<Control>("_flex_tab1");
            grid.Focus();
            TestPage.Pump();
            Assert.True(grid.Focused);

            // Close calls OnToolBarClose and closes the frame only when that returns true; the
            // first press, with the grid focused, is expected to give false and move focus to
            // oneGrid1, and the second to close and dispose the frame.
            page.Frame.CloseButton.PerformClick();
            TestPage.Pump();
            Assert.False(page.Frame.IsDisposed);
            Assert.False(grid.Focused);
            Assert.True(page.Get<Control>("oneGrid1").ContainsFocus);

            page.Frame.CloseButton.PerformClick();
            TestPage.Pump();
            Assert.True(page.Frame.IsDisposed);
        }
    }
}
