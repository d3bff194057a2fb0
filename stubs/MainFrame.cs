// Stand-in for the ERP main frame (the host program, which can't be had here): a window with the
// select/print/close toolbar around one page, a status bar for messages, and the call of the
// page's stored procedures on MariaDB through MySqlConnector.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;
using Selneza.Asp.Pages.Account;
using Selneza.Asp.Windows.Base;

namespace Selneza.Asp.Windows.Forms
{
    public class MainFrame : Form
    {
        public readonly PageBase Page;
        public readonly ToolStripButton SelectButton;
        public readonly ToolStripButton PrintButton;
        public readonly ToolStripButton CloseButton;
        public readonly ToolStripStatusLabel Status = new ToolStripStatusLabel();

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainFrame(new ACC0030()));
        }

        public MainFrame(PageBase page)
        {
            IGlobal.IMFrame = this;
            this.Page = page;
            this.SelectButton = this.ToolBarButton("조회", page.ToolBarSelect);
            this.PrintButton = this.ToolBarButton("인쇄", page.ToolBarPrint);
            this.CloseButton = this.ToolBarButton("닫기", () => { if (page.OnToolBarClose()) this.Close(); });
            ToolStrip toolBar = new ToolStrip();
            toolBar.Items.AddRange(new ToolStripItem[] { this.SelectButton, this.PrintButton, this.CloseButton });
            StatusStrip statusBar = new StatusStrip();
            statusBar.Items.Add(this.Status);
            page.Dock = DockStyle.Fill;
            this.Controls.Add(page);
            this.Controls.Add(toolBar);
            this.Controls.Add(statusBar);
            this.Text = "ACC0030 자금계획대비실적현황";
            this.Size = new Size(1080, 720);
        }

        /// <summary>Each command starts with an empty status bar, so it shows that command's message.</summary>
        private ToolStripButton ToolBarButton(string text, Action command)
        {
            return new ToolStripButton(text, null, (s, e) =>
            {
                this.ShowMsg("");
                command();
            });
        }

        /// <summary>툴바 버튼 사용 여부: 이 프레임에는 인쇄만 있습니다.</summary>
        public void SetDefaultButton(bool insert, bool delete, bool save, bool print)
        {
            this.PrintButton.Enabled = print;
        }

        public string Dt_MonthFirstDayShortString { get { return DateTime.Today.ToString("yyyyMM01"); } }
        public string Dt_TodayShortString { get { return DateTime.Today.ToString("yyyyMMdd"); } }

        public void ShowMsg(string text)
        {
            this.Status.Text = text;
        }

        public void ShowMsg(string text, MessageBoxButtons buttons, Msg.IconType icon)
        {
            this.ShowMsg(text);
        }

        public void ShowError(Exception ex)
        {
            this.ShowMsg(ex.Message);
        }

        /// <summary>저장 프로시저를 인수 순서대로 호출하고 첫 결과를 돌려줍니다.</summary>
        public DataTable Invoke(string procedure, object[] args)
        {
            string[] names = new string[args.Length];
            for (int i = 0; i < args.Length; i++)
                names[i] = "@p" + i;
            return Query("CALL " + procedure + "(" + string.Join(", ", names) + ")", args);
        }

        /// <summary>SQL을 실행합니다. args는 @p0, @p1 ... 매개변수로 넘어갑니다.</summary>
        public static DataTable Query(string sql, params object[] args)
        {
            MySqlConnectionStringBuilder cs = new MySqlConnectionStringBuilder();
            cs.Server = IGlobal.Setting("DbHost");
            cs.Port = uint.Parse(IGlobal.Setting("DbPort"));
            cs.Database = IGlobal.Setting("DbName");
            cs.UserID = IGlobal.Setting("DbUser");
            cs.Password = IGlobal.Setting("DbPassword");
            using (MySqlConnection connection = new MySqlConnection(cs.ConnectionString))
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                for (int i = 0; i < args.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, args[i]);
                DataTable dt = new DataTable();
                new MySqlDataAdapter(command).Fill(dt);
                return dt;
            }
        }
    }
}
