/*
 * Runs each tab's query on the seeded lines and compares every grid cell as it is displayed, with
 * thousands separators.
 */
using Xunit;

namespace ACC0030.Tests
{
    /// <summary>
    /// Unit 1000 opens 2026 with 1000 brought forward and 100 of actual receipts in February; its
    /// February transfer of 999 is not cash.
    /// </summary>
    public class QueryTests
    {
        [Fact]
        public void PlanByDayRollsTheBalanceAcrossDays()
        {
            using (TestPage page = new TestPage())
            {
                // Opening 1,100 is the 1000 brought forward plus February's 100; day one adds 300
                // (1,400), day two takes 50 (1,350) while its 70 transfer appears only in row 5,
                // and day three carries 1,350.
                page.Query(0, "20260301", "20260303");
                Assert.Equal(new string[][]
                {
                    new[] { "자금과목", "03월01일", "03월02일", "03월03일" },
                    new[] { "1.전일말현금자금", "1,100", "1,400", "1,350" },
                    new[] { "매출입금", "300", "0", "0" },
                    new[] { "급여", "0", "50", "0" },
                    new[] { "4. 당일말 현금자금", "1,400", "1,350", "1,350" },
                    new[] { "5. 대  체   거  래", "0", "70", "0" },
                }, page.Grid("_flex_tab1"));
            }
        }

        [Fact]
        public void ActualByMonthTakesWholeMonths()
        {
            using (TestPage page = new TestPage())
            {
                // Mode 1 reads whole months: March gives 1,100 + 250 − 30 = 1,320 and April 1,320
                // − 40 = 1,280; the 5 transfer appears only in row 5, and there is no 이자수입 row.
                page.Query(1, "20260315", "20260410", 1);
                Assert.Equal(new string[][]
                {
                    new[] { "자금과목", "2026년03월", "2026년04월" },
                    new[] { "1.전월말현금자금", "1,100", "1,320" },
                    new[] { "매출입금", "250", "0" },
                    new[] { "급여", "30", "40" },
                    new[] { "4. 당월말 현금자금", "1,320", "1,280" },
                    new[] { "5. 대  체   거  래", "0", "5" },
                }, page.Grid("_flex_tab2"));
            }
        }

        [Fact]
        public void ComparisonGivesPlanActualAndGap()
        {
            using (TestPage page = new TestPage())
            {
                // 차이 is plan minus actual on each row, as in 300 − 250 = 50 and 1,350 − 1,320 =
                // 30; 비고 holds the item's note from ACC_FUND_ITEM.
                page.Query(2, "20260301", "20260331");
                Assert.Equal(new string[][]
                {
                    new[] { "자금과목", "계획", "실적", "차이", "비고" },
                    new[] { "1.전일말현금자금", "1,100", "1,100", "0", "" },
                    new[] { "매출입금", "300", "250", "50", "영업" },
                    new[] { "급여", "50", "30", "20", "인건비" },
                    new[] { "4. 당월말 현금자금", "1,350", "1,320", "30", "" },
                    new[] { "5. 대  체   거  래", "70", "0", "70", "" },
                }, page.Grid("_flex_tab3"));
            }
        }

        [Fact]
        public void RangeWithoutLinesSaysNoData()
        {
            using (TestPage page = new TestPage())
            {
                page.Query(0, "20260601", "20260602");
                Assert.Equal("조회된 데이터가 없습니다", page.Status);
                // With no lines in the range the grid still has its header and three rows.
                Assert.Equal(4, page.Grid("_flex_tab1").Length);
            }
        }
    }
}
