/*
 * Starts the page in MainFrame on the test database for each test, fills that database once per
 * run, and gives the tests helpers to fill the search bar, read grids as text and act in modal
 * dialogs. Settings are held in the static IGlobal.Settings and the frame in IGlobal.IMFrame, so
 * tests run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ACC0030.Tests
{
    /// <summary>
    /// The page in the frame, as the program starts it, on the test database (the settings' DbName
    /// with _test) that holds the lines below.
    /// </summary>
    public sealed class TestPage : IDisposable
    {
        /// <summary>
        /// Static field initializers run before the static constructor body, so this copy still
        /// holds the unchanged DbName.
        /// </summary>
        private static readonly Dictionary<string, string> Original = new Dictionary<string, string>(IGlobal.Settings);
        public readonly MainFrame Frame;

        static TestPage()
        {
            // Set before the first Query, which reads DbName on each call, so the deletes and
            // inserts below go to the _test database.
            IGlobal.Settings["DbName"] = Original["DbName"] + "_test";
            foreach (string table in new[] { "ACC_UNIT", "ACC_FUND_ITEM", "ACC_FUND_BALANCE", "ACC_FUND_LINE" })
                MainFrame.Query("DELETE FROM " + table);
            MainFrame.Query("INSERT INTO ACC_UNIT VALUES (@p0, '1000', '본사'), (@p0, '2000', '지사')", Original["CompanyCode"]);
            MainFrame.Query("INSERT INTO ACC_FUND_ITEM VALUES ('R1', '매출입금', '1', 1, '영업'), ('R2', '이자수입', '1', 2, NULL), ('P1', '급여', '2', 1, '인건비')");
            // The 77 of the earlier year is not part of QueryTests' opening 1,100, which uses only
            // the 1000 of the queried year.
            MainFrame.Query("INSERT INTO ACC_FUND_BALANCE VALUES (@p0, '1000', '2026-01-01', 1000), (@p0, '2000', '2026-01-01', 500), (@p0, '1000', '2025-01-01', 77)", Original["CompanyCode"]);
            // As QueryTests expects, P lines feed the plan tab and E lines the actual tab, and
            // lines with transfer Y appear only in the transfer row.
            Line("E", "1000", "2026-02-10", "R1", 100, "N");
            Line("E", "1000", "2026-02-11", "P1", 999, "Y");
            Line("P", "1000", "2026-03-01", "R1", 300, "N");
            Line("P", "1000", "2026-03-02", "P1", 50, "N");
            Line("P", "1000", "2026-03-02", "P1", 70, "Y");
            Line("P", "2000", "2026-03-01", "R1", 20, "N");
            Line("E", "1000", "2026-03-01", "R1", 250, "N");
            Line("E", "1000", "2026-03-20", "P1", 30, "N");
            Line("E", "1000", "2026-04-05", "P1", 40, "N");
            Line("E", "1000", "2026-04-30", "R2", 5, "Y");
            Line("E", "2000", "2026-03-05", "R1", 7, "N");
        }

        private static void Line(string kind, string unit, string date, string item, decimal amount, string transfer)
        {
            MainFrame.Query("INSERT INTO ACC_FUND_LINE (CO_CD, DIV_CD, LINE_FG, LINE_DT, CASH_CD, LINE_AM, TRANS_YN) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                Original["CompanyCode"], unit, kind, date, item, amount, transfer);
        }

        /// <summary>Opens the page with the settings file's values, changed by "key=value" overrides.</summary>
        public TestPage(params string[] overrides)
        {
            // Each page first puts back every original setting, so an earlier page's overrides do
            // not carry over.
            foreach (KeyValuePair<string, string> setting in Original)
                IGlobal.Settings[setting.Key] = setting.Key == "DbName" ? setting.Value + "_test" : setting.Value;
            foreach (string setting in overrides)
                IGlobal.Settings[setting.Split('=')[0]] = setting.Substring(setting.IndexOf('=') + 1);
            // The frame's constructor sets itself as IGlobal.IMFrame, which the print engine uses
            // as the owner of its dialog and for its messages.
            this.Frame = new MainFrame(new Selneza.Asp.Pages.Account.ACC0030());
            this.Frame.Show();
            Pump();
        }

        public string Status { get { return this.Frame.Status.Text; } }

        public T Get<T>(string name) where T : Control
        {
            // Find also searches nested controls; Single throws if the name is missing or occurs
            // twice.
            return (T)this.Frame.Page.Controls.Find(name, true).Single();
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }

        /// <summary>Sets the search bar as a user types it, then runs 조회.</summary>
        public void Query(int tab, string from, string to, int mode = 0)
        {
            this.Get<TabControl>("tabControlExt1").SelectedIndex = tab;
            Selneza.Asp.Windows.BpControls.L_Date_Date date = this.Get<Selneza.Asp.Windows.BpControls.L_Date_Date>("oDate");
            date.AControl.MaskEditBox.Text = from;
            date.BControl.MaskEditBox.Text = to;
            this.Get<Selneza.Asp.Windows.BpControls.L_Combo>("oCombo").AControl.SelectedIndex = mode;
            this.Frame.SelectButton.PerformClick();
            Pump();
        }

        /// <summary>The grid of a tab as it shows: its header row, then each row's texts.</summary>
        public string[][] Grid(string name)
        {
            DataGridView grid = this.Get<DataGridView>(name);
            IEnumerable<string[]> rows = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray());
            // The header row comes first even when there are no rows, so Grid(...)[0] always
            // exists.
            return new[] { grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray() }.Concat(rows).ToArray();
        }

        /// <summary>Does what a user does in the next modal dialog that opens.</summary>
        public static void OnDialog(Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread's message loop, which keeps running inside a
            // modal ShowDialog, so the dialog is found while the call that opened it is still
            // blocked.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is MainFrame) && f.Visible);
                if (dialog == null)
                    return;
                // Disposed before act runs, so the action happens once even though closing the
                // dialog processes more messages.
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        public void Dispose()
        {
            this.Frame.Dispose();
        }
    }
}
