// Stand-in for the ERP framework's print engine (a report renderer that can't be had here): it
// lets the user pick one report of the list, asks the page for the report's data through the same
// events, and writes what it was given as plain text to <definition name>.txt in the current folder.
// No .rdf layout is read or written.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.BCL.Windows.Controls;

namespace Selneza.Asp.Windows.Print
{
    public enum PrintActionEnum { Init, GetPage, GetPageCompleted, GetPrintCompleted }
    public enum PrintDialogActionEnum { PDH_OPENDIALOG, PDH_CLOSEDIALOG }
    public enum PrintDialogOptionType { All }
    public enum PrintOrientation { LANDSCAPE }

    public class PrintArgs : EventArgs
    {
        public PrintActionEnum Action { get; set; }
        public int curSel { get; set; }
    }

    public class PrintDialogArgs : EventArgs
    {
        public PrintDialogActionEnum Action { get; set; }
    }

    public class I_PrintHelper
    {
        public delegate bool PrintEventHandler(object sender, PrintArgs args);
        public delegate void PrintDialogEventHandler(object sender, PrintDialogArgs args);

        public event PrintEventHandler OnPrintEventProc;
        public event PrintDialogEventHandler OnPrintDialogEventProc;

        private List<string[]> contents = new List<string[]>();
        private List<string> stringData = new List<string>();
        private List<string> pageTitles = new List<string>();
        private PrintOrientation orientation;
        private DataTable table;
        private DataTable pageTable;
        private string[] pageSlots;
        private string[] rowFields;
        private int startCol;
        private int endCol;

        public string[] MultiLanguageColumns { get; private set; }
        public int OrgX { get; private set; }
        public int OrgY { get; private set; }

        /// <summary>새 보고서 목록을 시작합니다.</summary>
        public void SetInit(PrintDialogOptionType option, int tab)
        {
            this.contents.Clear();
            this.stringData.Clear();
            this.pageTitles.Clear();
            this.table = null;
            this.pageTable = null;
        }

        public void AddContentsString(string title, string definition)
        {
            this.contents.Add(new string[] { title, definition });
        }

        public void SetPrintPaperOrientation(PrintOrientation orientation)
        {
            this.orientation = orientation;
        }

        public void SetStringData(string field, string value)
        {
            this.stringData.Add(field + " " + value);
        }

        public void SetMultiLanguage(params string[] columns)
        {
            this.MultiLanguageColumns = columns;
        }

        public void SetOrg(int x, int y)
        {
            this.OrgX = x;
            this.OrgY = y;
        }

        public void SetDataTable(DataTable dt, int count)
        {
            this.table = dt;
        }

        public void SetPageIndexTitle(string title)
        {
            this.pageTitles.Add(title);
        }

        /// <summary>dt의 startCol..endCol 열을 slots 수만큼씩 페이지로 나눕니다.</summary>
        public void SetPageIndex(string group, DataTable dt, string[] pageFields, string[] slots, string[] rowFields, string[] titleSlots, int startCol, int endCol)
        {
            this.pageTable = dt;
            this.pageSlots = slots;
            this.rowFields = rowFields.Select(f => f.TrimStart('@')).ToArray();
            this.startCol = startCol;
            this.endCol = endCol;
        }

        public void ShowPrintDialog()
        {
            this.RaiseDialog(PrintDialogActionEnum.PDH_OPENDIALOG);
            int[] chosen = ListDialog.Choose(IGlobal.IMFrame, "인쇄", "인쇄", this.contents.Select(c => c[0]).ToArray(), SelectionMode.One);
            int selected = chosen != null && chosen.Length > 0 ? chosen[0] : -1;
            this.RaiseDialog(PrintDialogActionEnum.PDH_CLOSEDIALOG);
            if (selected < 0)
                return;
            foreach (PrintActionEnum action in new[] { PrintActionEnum.Init, PrintActionEnum.GetPage, PrintActionEnum.GetPageCompleted, PrintActionEnum.GetPrintCompleted })
                this.OnPrintEventProc(this, new PrintArgs { Action = action, curSel = selected });
            string path = Path.GetFullPath(Path.ChangeExtension(this.contents[selected][1], ".txt"));
            File.WriteAllText(path, this.Render(this.contents[selected][0]));
            IGlobal.IMFrame.ShowMsg(path);
        }

        private void RaiseDialog(PrintDialogActionEnum action)
        {
            if (this.OnPrintDialogEventProc != null)
                this.OnPrintDialogEventProc(this, new PrintDialogArgs { Action = action });
        }

        private string Render(string title)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(title + " (" + this.orientation + ")");
            foreach (string field in this.stringData)
                text.AppendLine(field);
            if (this.pageTable == null)
            {
                foreach (DataRow row in this.table.Rows)
                    text.AppendLine(string.Join("\t", row.ItemArray.Select(Cell)));
                return text.ToString();
            }
            for (int first = this.startCol, page = 1; first <= this.endCol; first += this.pageSlots.Length, page++)
            {
                int last = Math.Min(first + this.pageSlots.Length - 1, this.endCol);
                text.AppendLine("-- " + page + " --");
                text.AppendLine(string.Join("\t", this.rowFields.Concat(this.pageTitles.Skip(first - this.startCol).Take(last - first + 1))));
                foreach (DataRow row in this.pageTable.Rows)
                    text.AppendLine(string.Join("\t", this.rowFields.Select(f => row[f]).Concat(Enumerable.Range(first, last - first + 1).Select(c => row[c])).Select(Cell)));
            }
            return text.ToString();
        }

        private static string Cell(object value)
        {
            return IGlobal.InfoConfig.SFormat.FormattedSys06(Convert.ToString(value));
        }
    }
}
